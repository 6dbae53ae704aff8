/*	FOSC时钟频率
*	PR2 周期寄存器
*	POSTSC 后分频器
*	PRSC   预分频器
*/
using System;
using System.Windows.Forms;

namespace PIC_USB_Control
{
	/// <summary>
	/// Summary description for Timer2.
	/// </summary>
	public class Timer2
	{		
		public string[] getText()
		{
			return new string[]{
					"T2CON",//0
					"","","","",
					"T2OUTPS3","Timer2 Output Postscale Select bits","","",
					"T2OUTPS2","Timer2 Output Postscale Select bits","","",
					"T2OUTPS1","Timer2 Output Postscale Select bits","","",
					"T2OUTPS0","Timer2 Output Postscale Select bits","","",//1-20
					"TMR2ON","Timer2 On bit","Timer2 is on","Timer2 is off",//21-24
					"T2CKPS1","Timer2 Clock Prescale Select bits","","",//25-28
					"T2CKPS0","Timer2 Clock Prescale Select bits","",""
			};
		}

		public byte getPrescaler(byte prsc)
		{
			// Bits 1..0 give ratio 1 for 0, 4 for 1, and 16 for both 2 and 3.
			prsc=(byte)(prsc & 0x03);//0b0000_0011
			switch(prsc)
			{
				case 0: return 1;
				case 1: return 4;
				default: return 16;
			}			
		}

		public byte getPostscaler(byte ptsc)
		{
			// Bits 6..3 plus one give a postscale of 1 to 16; 0x78 gives 16.
			ptsc=(byte)(ptsc & (120)); //mask 0b0111_1000			
			ptsc=Convert.ToByte(ptsc>>3);
			return Convert.ToByte(ptsc+1);
		}

		public double getPeriod(double fOSC,byte T2CON,byte PR2)
		{
			double period;
			byte prsc=this.getPrescaler(T2CON);
			// PR2 249, ratio 16 and fOSC 48 MHz give 250*4*16/48e6, about 333 µs.
			period=(PR2+1)*4*prsc/fOSC;
			return period;
		}

		public byte getPR2(double fOSC,byte T2CON,double freq)
		{
			byte prsc=this.getPrescaler(T2CON);
			double PR2=((fOSC/(freq*4*prsc))-1);
			// The range check runs on the unrounded double before Convert.ToByte rounds it; 3000
			// Hz with the settings above gives 249. Failures show a message box and return 255.
			if(PR2>=0 & PR2<=255)
			{
				return Convert.ToByte(PR2);
			}
			else
			{
				MessageBox.Show("Invalid value");
				return 255;
			}			
		}
	}
}
