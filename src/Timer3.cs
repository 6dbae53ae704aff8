/*	FOSC时钟频率
*	TMR3H  16位计数器高8位
*	TMR3L  16位计数器低8位
*	PRSC   预分频器
*/
using System;
using System.Windows.Forms;

namespace PIC_USB_Control
{
	/// <summary>
	/// Summary description for Timer3.
	/// </summary>
	public class Timer3
	{
		public Timer3()
		{
		}

		public string[] getText()
		{
			return new string[]{
					"T3CON",//0
					"RD16","16-Bit Read/Write Mode Enable bit","Enables register R/W of T3 in one 16-bit operation",
						"Enables register R/W of T3 in two 8-bit operations",//1-4
					"T3CCP2","Timer3 and Timer1 to CCPx Enable bits","","",//5-8
					"T3CKPS1","Timer3 Input Clock Prescale Select bits","","",//9-12
					"T3CKPS0","Timer3 Input Clock Prescale Select bits","","",//13-16
					"T3CCP1","Timer3 and Timer1 to CCPx Enable bits","","",//17-20
					"T3SYNC","Timer3 External Clock Input Synchronization Select bit","Do not synchronize external clock input",
						"Synchronize external clock input",//21-24
					"TMR3CS","Timer3 Clock Source Select bit","External clock input from Timer1 oscillator or T13CKI",
						"Internal clock (FOSC/4)",//25-28
					"TMR3ON","Timer3 On bit","Enables Timer3","Stops Timer3"//29-32
			};
		}

		/// <summary>
		/// Same mapping as the Timer1 prescaler: bits 5..4 give a ratio of 1, 2, 4 or 8.
		/// </summary>
		public byte getPrescaler(byte prsc)
		{
			prsc&=0x30;//0b0011_0000
			prsc=Convert.ToByte(prsc>>4);
			byte prsc_value=Convert.ToByte(Math.Pow(2,prsc));
			return prsc_value;
		}

		public string getCCPxEnable(byte ccpe)
		{
			// Only bits 6 and 3 count: neither set selects Timer1 for both modules, bit 3 alone
			// splits them, and bit 6 set, with or without bit 3, selects Timer3 for both.
			ccpe&=72;//0b0100_1000
			switch(ccpe)
			{
				case 0:return "Timer1 is the capture/compare clock \nsource for both CCP modules";
				case 8:return "Timer3 is the capture/compare clock \nsource for CCP2, Timer1 is for CCP1";
				default:return "Timer3 is the capture/compare clock \nsource for both CCP modules";
			}
		}

		public double getPeriod(double fOSC,byte T3CON,byte TMR3H,byte TMR3L)
		{
			double period;
			long TMR3=0;
			byte prsc=this.getPrescaler(T3CON);
			// Same period formula as Timer1, with RD16 (bit 7) choosing the 16-bit TMR3H:TMR3L
			// count over TMR3L against 256.
			if((T3CON&0x80)==0x80)//read/write TMR3 in 16 bits
			{
				TMR3=TMR3H;
				TMR3=(TMR3<<8)+TMR3L;
				period=(65536-TMR3)*4*prsc/fOSC;
			}
			else //read/write TMR3 in 8 bits
			{
				period=(256-TMR3L)*4*prsc/fOSC;
			}
			return period;
		}

		public long getTMR3(double fOSC,byte T3CON,double freq)
		{
			byte prsc=this.getPrescaler(T3CON);
			long TMR3;
			if((T3CON&0x80)==0x80)//read/write TMR3 in 16 bits
			{
				// In both branches, subtracting 0.5 before Convert.ToInt32, which rounds to
				// nearest with ties to even, pulls the result down: a raw 6.7 becomes 6 where
				// getTMR1 gives 7, and an exact 7 becomes 6.5 and rounds to 6. Out-of-range
				// results show a message box and return 0.
				TMR3=Convert.ToInt32(65536-fOSC/(freq*4*prsc)-0.5);
				if(TMR3>=0 & TMR3<=65535)
				{
					return TMR3;
				}
				else
				{
					MessageBox.Show("Invalid value");
					return 0;
				}
			}
			else //read/write TMR3 in 8 bits
			{
				TMR3=Convert.ToInt32(256-fOSC/(freq*4*prsc)-0.5);
				if(TMR3>=0 & TMR3<=255)
				{
					return TMR3;
				}
				else
				{
					MessageBox.Show("Invalid value");
					return 0;
				}
			}
		}
	}
}
