/*
 * Describes T0CON and converts between Timer0 register values and overflow period. getPrescaler
 * feeds both getPeriod, which computes the time from a loaded count, and getTMR0, which inverts
 * that formula to find the count for a wanted frequency; both treat the PSA and T08BIT bits the
 * same way.
 */
using System;

namespace PIC_USB_Control
{
	/// <summary>
	/// Summary description for Timer0.
	/// </summary>
	public class Timer0
	{
		public string[] getText()
		{
			return new string[]{
					"T0CON",//0
					"TMR0ON","Timer0 On/Off Control bit","Enables Timer0","Stops Timer0",//1-4
					"T08BIT","Timer0 8-bit/16-bit Control bit","Timer0 is configured as an 8-bit timer/counter",
						"Timer0 is configured as a 16-bit timer/counter",//5-8
					"T0CS","Timer0 Clock Source Select bit","Transition on T0CKI pin",
						"Internal instruction cycle clock (CLKO)",//9-12
					"T0SE","Timer0 Source Edge Select bit","Increment on high-to-low transition on T0CK pin",
						"Increment on low-to-high transition on T0CKI pin",//13-16
					"PSA","Timer0 Prescaler Assignment bit","Timer0 prescaler is NOT assigned",
						"Timer0 prescaler is assigned",//17-20
					"T0PS2","Timer0 Prescaler Select bits","","",//21-24
					"T0PS1","Timer0 Prescaler Select bits","1:2 Prescale value","",//25-28
					"T0PS0","Timer0 Prescaler Select bits","",""//29-32
			};			
		}

		public byte getPrescaler(byte prsc)
		{
			// Returns the prescale ratio minus one: bits 2..0 of value 2 give 7, so callers
			// multiply by prsc+1, here 8.
			prsc=(byte)(prsc & 7);
			byte prsc_value=Convert.ToByte(Math.Pow(2,prsc+1)-1);
			return prsc_value;
		}

		public double getPeriod(double fOSC,byte T0CON,byte TMR0H,byte TMR0L)
		{
			double period;
			long TMR0=0;
			byte prsc=this.getPrescaler(T0CON);
			if((T0CON & 0x08)==0x08)//PSA set: the prescaler is bypassed, a 1:1 count
				prsc=0;
			if((T0CON & 0x40)==0x40)//read/write TMR0 in 8 bits
			{
				// T0CON 0x44 (8-bit, ratio 32), TMR0L 6 and fOSC 48 MHz give 250*4*32/48e6, about
				// 667 µs.
				period=(256-TMR0L)*4*(prsc+1)/fOSC;
			}
			else //read/write TMR0 in 16 bits
			{
				TMR0=TMR0H;
				TMR0=(TMR0<<8)+TMR0L;
				period=(65536-TMR0)*4*(prsc+1)/fOSC;
			}
			return period;
		}

		public long getTMR0(double fOSC,byte T0CON,double freq)
		{
			byte prsc=this.getPrescaler(T0CON);
			if((T0CON & 0x08)==0x08)//PSA set: the prescaler is bypassed, a 1:1 count
				prsc=0;
			long TMR0;
			if((T0CON & 0x40)==0x40)//read/write TMR0 in 8 bits
			{
				// With those settings and freq 1500 Hz this gives 256-250 = 6. A result outside
				// the counter range returns 0, and freq 0 makes Convert.ToInt32 throw.
				TMR0=Convert.ToInt32(256-fOSC/(freq*4*(prsc+1)));
				if(TMR0>=0 & TMR0<=255)
				{
					return TMR0;
				}
				else
				{
					return 0;
				}
			}
			else //read/write TMR0 in 16 bits
			{
				TMR0=Convert.ToInt32(65536-fOSC/(freq*4*(prsc+1)));
				if(TMR0>=0 & TMR0<=65535)
				{
					return TMR0;
				}
				else
				{
					return 0;
				}
			}			
		}
	}
}
