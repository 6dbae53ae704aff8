/*
 * Reports PORTD pin directions with the same grouping as the PORTD level report: getText gives the
 * TRISD table, and setTrisD returns three newline-separated strings of IN and OUT.
 */
using System;

namespace PIC_USB_Control
{
	/// <summary>
	/// Summary description for TrisD.
	/// </summary>
	public class TrisD
	{
		public string[] getText()
		{
			return new string[]{
					"TRISD",//0
					"TRISD7","Data direction bit","RD7 pin is input","RD7 pin is output",//1-4
					"TRISD6","Data direction bit","RD6 pin is input","RD6 pin is output",//5-8
					"TRISD5","Data direction bit","RD5 pin is input","RD5 pin is output",//9-12
					"TRISD4","Data direction bit","RD4 pin is input","RD4 pin is output",//13-16
					"TRISD3","Data direction bit","RD3 pin is input","RD3 pin is output",//17-20
					"TRISD2","Data direction bit","RD2 pin is input","RD2 pin is output",//21-24
					"TRISD1","Data direction bit","RD1 pin is input","RD1 pin is output",//25-28
					"TRISD0","Data direction bit","RD0 pin is input","RD0 pin is output"//29-32
			};
		}

		/// <summary>
		/// otp[0] holds bits 0 then 1, otp[1] bits 3 then 2, and otp[2] bits 7 down to 4; a set bit
		/// reads IN. For 0x0C that gives two OUT lines, two IN lines and four OUT lines.
		/// </summary>
		public string[] setTrisD(byte reg)
		{
			string[] otp=new string[3];
			otp[0]="";otp[1]="";otp[2]="";
			byte mask=1;
			//bit 0,1			
			for(int i=0;i<2;i++,mask*=2)
			{
				if((reg & mask)==Math.Pow(2,i)) otp[0]+="IN\n";
				else otp[0]+="OUT\n";
			}
			mask=8;//bit 2,3
			for(int i=3;i>1;i--,mask/=2)
			{
				if((reg & mask)==Math.Pow(2,i)) otp[1]+="IN\n";
				else otp[1]+="OUT\n";
			}
			mask=128;//bit 4,5,6,7
			for(int i=7;i>3;i--,mask/=2)
			{
				if((reg & mask)==Math.Pow(2,i)) otp[2]+="IN\n";
				else otp[2]+="OUT\n";
			}
			return otp;
		}
	}
}
