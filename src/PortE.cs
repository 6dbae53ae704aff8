/*
 * Reports PORTE pin levels; getText also carries the RDPU entry in the bit 7 group, but setPortE
 * reads only bits 0 to 2.
 */
using System;

namespace PIC_USB_Control
{
	/// <summary>
	/// Summary description for PortE.
	/// </summary>
	public class PortE
	{
		public string[] getText()
		{
			return new string[]{
					"PORTE",//0
					"RDPU","PORTD Pull-up Enable bit","PORTD pull-ups are enabled",
								"All PORTD pull-ups are disabled",//1-4
					"","","","","","","","",
					"","","","","","","","",//5-20
					"PORTE2","Pin status bit","RE2 pin is high","RE2 pin is low",//21-24
					"PORTE1","Pin status bit","RE1 pin is high","RE1 pin is low",//25-28
					"PORTE0","Pin status bit","RE0 pin is high","RE0 pin is low"//29-32
			};
		}

		public string setPortE(byte reg)
		{
			string output="";
			byte mask=1;
			// Lines come out from bit 0 upward: 6 gives "LOW\nHIGH\nHIGH\n".
			for(int i=0;i<3;i++,mask*=2)
			{
				if((reg & mask)==Math.Pow(2,i)) output+="HIGH\n";
				else output+="LOW\n";
			}
			return output;
		}
	}
}
