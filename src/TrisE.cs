/*
 * Reports PORTE pin directions; only bits 2 to 0 have table entries, and setTrisE returns one IN
 * or OUT line for each of them.
 */
using System;

namespace PIC_USB_Control
{
	/// <summary>
	/// Summary description for TrisE.
	/// </summary>
	public class TrisE
	{
		public TrisE()
		{
		}

		public string[] getText()
		{
			return new string[]{
					"TRISE",//0
					"","","","","","","","","","",
					"","","","","","","","","","",//1-20
					"TRISE2","Data direction bit","RE2 pin is input","RE2 pin is output",//21-24
					"TRISE1","Data direction bit","RE1 pin is input","RE1 pin is output",//25-28
					"TRISE0","Data direction bit","RE0 pin is input","RE0 pin is output"//29-32
			};
		}

		public string setTrisE(byte reg)
		{
			string output="";			
			byte mask=1;
			// Lines run from bit 0 upward: 0x01 gives "IN\nOUT\nOUT\n".
			for(int i=0;i<3;i++,mask*=2)
			{
				if((reg & mask)==Math.Pow(2,i)) output+="IN\n";
				else output+="OUT\n";
			}
			return output;
		}
	}
}
