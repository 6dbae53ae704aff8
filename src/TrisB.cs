/*
 * Reports PORTB pin directions: getText gives the TRISB table, and setTrisB lists one direction
 * per pin as newline-separated lines.
 */
using System;

namespace PIC_USB_Control
{
	/// <summary>
	/// Summary description for TrisB.
	/// </summary>
	public class TrisB
	{
		public string[] getText()
		{
			return new string[]{
					"TRISB",//0
					"TRISB7","Data direction bit","RB7 pin is input","RB7 pin is output",//1-4
					"TRISB6","Data direction bit","RB6 pin is input","RB6 pin is output",//5-8
					"TRISB5","Data direction bit","RB5 pin is input","RB5 pin is output",//9-12
					"TRISB4","Data direction bit","RB4 pin is input","RB4 pin is output",//13-16
					"TRISB3","Data direction bit","RB3 pin is input","RB3 pin is output",//17-20
					"TRISB2","Data direction bit","RB2 pin is input","RB2 pin is output",//21-24
					"TRISB1","Data direction bit","RB1 pin is input","RB1 pin is output",//25-28
					"TRISB0","Data direction bit","RB0 pin is input","RB0 pin is output"

			};
		}

		public string setTrisB(byte reg)
		{
			string output="";
			byte mask=128;			
			// Walks from bit 7 down to bit 0, writing IN for a set bit and OUT for a clear one:
			// 0xF0 gives four IN lines, then four OUT lines.
			for(int i=7;i>-1;i--,mask/=2)
			{
				if((reg & mask)==Math.Pow(2,i)) output+="IN\n";
				else output+="OUT\n";
		}
			return output;
		}
	}
}
