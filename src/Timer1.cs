/*	FOSC时钟频率
*	TMR1H  16位计数器高8位
*	TMR1L  16位计数器低8位
*	PRSC   预分频器
*/
using System;
using System.Windows.Forms;

namespace PIC_USB_Control
{
	/// <summary>
	/// Summary description for Timer1.
	/// </summary>
	public class Timer1
	{
		public Timer1()
		{
		}

		public string[] getText()
		{
			return new string[]{
					"T1CON",//0
					"RD16","16-Bit Read/Write Mode Enable bit","Enables register R/W of T1 in one 16-bit operation",
						"Enables register R/W of T1 in two 8-bit operations",//1-4
					"T1RUN","Timer1 System Clock Status bit","Device clock is derived from Timer1 oscillator",
						"Device clock is derived from another source",//5-8
					"T1CKPS1","Timer1 Input Clock Prescale Select bits","","",//9-12
					"T1CKPS0","Timer1 Input Clock Prescale Select bits","","",//13-16
					"T1OSCEN","Timer1 Oscillator Enable bit","Timer1 oscillator is enabled","Timer1 oscillator is shut off",//17-20
					"T1SYNC","Timer1 External Clock Input Synchronization Select bit","Do not synchronize external clock input",
						"Synchronize external clock input",//21-24
					"TMR1CS","Timer1 Clock Source Select bit","External clock from pin RC0/T1OSO/T13CKI",
						"Internal clock (fOSC/4)",//25-28
					"TMR1ON","Timer1 On bit","Enables Timer1","Stops Timer1"//29-32
					
			};
		}

		/// <summary>
		/// Bits 5..4 select the ratio as 2 to that power: 0x30 gives 3 and so 8. Unlike Timer0, the
		/// result is the ratio itself, so callers do not add one.
		/// </summary>
		public byte getPrescaler(byte prsc)
		{
			prsc&=0x30;//0b0011_0000
			prsc=Convert.ToByte(prsc>>4);
			byte prsc_value=Convert.ToByte(Math.Pow(2,prsc));
			return prsc_value;
		}

		public double getPeriod(double fOSC,byte T1CON,byte TMR1H,byte TMR1L)
		{
			double period;
			long TMR1=0;
			byte prsc=this.getPrescaler(T1CON);
			// RD16 (bit 7) set combines TMR1H and TMR1L into one 16-bit count; when clear, only
			// TMR1L is counted against 256.
			if((T1CON & 0x80)==0x80)//read/write TMR1 in 16 bits
			{
				TMR1=TMR1H;
				TMR1=(TMR1<<8)+TMR1L;
				// T1CON 0xB0, TMR1 0x8000 and fOSC 48 MHz give 32768*4*8/48e6, about 21.8 ms.
				period=(65536-TMR1)*4*prsc/fOSC;
			}
			else //read/write TMR1 in 8 bits
			{
				period=(256-TMR1L)*4*prsc/fOSC;
			}
			return period;
		}

		public long getTMR1(double fOSC,byte T1CON,double freq)
		{
			byte prsc=this.getPrescaler(T1CON);
			long TMR1;
			if((T1CON & 0x80)==0x80)//read/write TMR1 in 16 bits
			{
				// Inverse of getPeriod, rounded by Convert.ToInt32: fOSC 48 MHz, ratio 8 and 1000
				// Hz give 65536-1500 = 64036. An out-of-range result shows a message box and
				// returns 0, so 0 is returned both for a real zero and for a failure.
				TMR1=Convert.ToInt32(65536-fOSC/(freq*4*prsc));
				if(TMR1>=0 & TMR1<=65535)
				{
					return TMR1;
				}
				else
				{
					MessageBox.Show("Invalid value");
					return 0;
				}
			}
			else //read/write TMR1 in 8 bits
			{
				TMR1=Convert.ToInt32(256-fOSC/(freq*4*prsc));
				if(TMR1>=0 & TMR1<=255)
				{
					return TMR1;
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
