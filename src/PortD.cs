/*
 * Reports PORTD pin levels. getText gives the name-and-meaning table for the eight bits, and
 * setPortD splits a register value into three newline-separated strings of HIGH and LOW, one line
 * per pin.
 */
using System;

namespace PIC_USB_Control
{
	/// <summary>
	/// Summary description for PortD.
	/// </summary>
	public class PortD
	{
		public string[] getText()
		{
			return new string[]{
					"PORTD",//0
					"PORTD7","Pin status bit","RD7 pin is high","RD7 pin is low",//1-4
					"PORTD6","Pin status bit","RD6 pin is high","RD6 pin is low",//5-8
					"PORTD5","Pin status bit","RD5 pin is high","RD5 pin is low",//9-12
					"PORTD4","Pin status bit","RD4 pin is high","RD4 pin is low",//13-16
					"PORTD3","Pin status bit","RD3 pin is high","RD3 pin is low",//17-20
					"PORTD2","Pin status bit","RD2 pin is high","RD2 pin is low",//21-24
					"PORTD1","Pin status bit","RD1 pin is high","RD1 pin is low",//25-28
					"PORTD0","Pin status bit","RD0 pin is high","RD0 pin is low"//29-32
			};
		}

		/// <summary>
		/// otp[0] holds bits 0 then 1, otp[1] bits 3 then 2, otp[2] bits 7 down to 4. For 0x05 that
		/// gives "HIGH\nLOW\n", "LOW\nHIGH\n" and four LOW lines.
		/// </summary>
		public string[] setPortD(byte reg)
		{			
			string[] otp=new string[3];
			otp[0]="";otp[1]="";otp[2]="";
			byte mask=1;
			//bit 0,1
			for(int i=0;i<2;i++,mask*=2)
			{
				// mask always equals 2 to the power i, so the test is true exactly when that bit
				// is set.
				if((reg & mask)==Math.Pow(2,i)) otp[0]+="HIGH\n";
				else otp[0]+="LOW\n";
			}
			mask=8;//bit 2,3
			for(int i=3;i>1;i--,mask/=2)
			{
				if((reg & mask)==Math.Pow(2,i)) otp[1]+="HIGH\n";
				else otp[1]+="LOW\n";
			}
			mask=128;//bit 4,5,6,7
			for(int i=7;i>3;i--,mask/=2)
			{
				if((reg & mask)==Math.Pow(2,i)) otp[2]+="HIGH\n";
				else otp[2]+="LOW\n";
			}
			return otp;
		}
	}
}
