/*
 * Reports PORTC pin directions; the table has an empty gap for bits 5 to 3, and setTrisC splits
 * its result into two strings.
 */
using System;

namespace PIC_USB_Control
{
	/// <summary>
	/// Summary description for TrisC.
	/// </summary>
	public class TrisC
	{
		public string[] getText()
		{
			return new string[]{
					"TRISC",//0
					"TRISC7","Data direction bit","RC7 pin is input","RC7 pin is output",//1-4
					"TRISC6","Data direction bit","RC6 pin is input","RC6 pin is output",//5-8
					"","","","","","","","","","","","",//9-20
					"TRISC2","Data direction bit","RC2 pin is input","RC2 pin is output",//21-24
					"TRISC1","Data direction bit","RC1 pin is input","RC1 pin is output",//25-28
					"TRISC0","Data direction bit","RC0 pin is input","RC0 pin is output"//29-32
			};
		}

		public string[] setTrisC(byte reg)
		{
			string[] otp=new string[2];
			otp[0]="";otp[1]="";			
			byte mask=1;
			// otp[0] lists bits 0, 1, 2 upward; otp[1] lists bits 7 then 6. For 0x81 that gives
			// "IN\nOUT\nOUT\n" and "IN\nOUT\n" before the fixed lines.
			for(int i=0;i<3;i++,mask*=2)//bit 0,1,2
			{
				if((reg & mask)==Math.Pow(2,i)) otp[0]+="IN\n";
				else otp[0]+="OUT\n";
			}
			mask=128;//bit 7,6
			for(int i=7;i>5;i--,mask/=2)
			{
				if((reg & mask)==Math.Pow(2,i)) otp[1]+="IN\n";
				else otp[1]+="OUT\n";
			}
			// These two lines are always IN, whatever reg holds.
			otp[1]+="IN\nIN\n";//bit 5,4
			return otp;
		}
	}
}
