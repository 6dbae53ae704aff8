/*
 * Turns the ADCON1 register into display text. getText returns a flat table: the register name,
 * then one group of four strings per bit from bit 7 down to bit 0 (bit name, description, text for
 * 1, text for 0), with empty strings where no text exists. getPortConfigControl describes the low
 * four port configuration bits.
 */
using System;
using System.Windows.Forms;

namespace PIC_USB_Control
{
	/// <summary>
	/// Summary description for ADC1.
	/// </summary>
	public class ADC1
	{
		public ADC1()
		{
		}

		public string[] getText()
		{			
			return new string[]{
					"ADCON1","","","","","","","","",
					"VCFG1","Voltage Reference Configuration bit (VREF- source)","VREF- (AN2)","VSS",
					"VCFG0","Voltage Reference Configuration bit (VREF+ source)","VREF+ (AN3)","VDD",
					"PCFG3","A/D Port Configuration Control bits","","",
					"PCFG2","A/D Port Configuration Control bits","","",
					"PCFG1","A/D Port Configuration Control bits","","",
					"PCFG0","A/D Port Configuration Control bits","",""
			};
		}

		public string getPortConfigControl(byte pcc)
		{
			byte bits=(byte)(pcc&15);
			if(bits==0) return "All ports analog input";
			if(bits==1) return "All ports analog input";
			if(bits==2) return "All ports analog input";
			if(bits==3) return "AN0..AN11 analog input; AN12 digital I/O";
		
			if(bits==14) return "AN0 analog input; AN1..AN12 digital I/O";
			if(bits==15) return "All ports digital I/O";

			// For codes 4 to 13 the analog range shrinks as the code grows: code 5 gives "AN0..AN9
			// analog input; AN10..AN12 digital I/O".
			return "AN0..AN"+Convert.ToString(14-bits)+" analog input; AN"+Convert.ToString(15-bits)+"..AN12 digital I/O";
		}
	}
}
