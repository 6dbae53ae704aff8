/*
 * Turns ADCON2 fields into display text, with getText using the same four-string-per-bit table
 * layout as the other register classes and an empty group for bit 6.
 */
namespace PIC_USB_Control
{
	/// <summary>
	/// Summary description for ADC2.
	/// </summary>
	public class ADC2
	{
		public string[] getText()
		{
			return new string[]{
					"ADCON2",
					"ADFM","A/D Result Format Select bit","Right justified","Left justified",
					"","","","",
					"ACQT2","A/D Acquisition Time Select bits","","",
					"ACQT1","A/D Acquisition Time Select bits","","",
					"ACQT0","A/D Acquisition Time Select bits","","",
					"ADCS2","A/D Conversion Clock Select bits","","",
					"ADCS1","A/D Conversion Clock Select bits","","",
					"ADCS0","A/D Conversion Clock Select bits","",""
				};

		}

		public string getAcqTimeSel(byte atc)
		{
			// Bits 5..3 pick the acquisition time: 0x2A masks to 0x28, shifts to 5 and gives "12
			// TAD".
			switch((atc&0x38)>>3)//011_1000
			{
				case 0:return "0 TAD";
				case 1:return "2 TAD";
				case 2:return "4 TAD";
				case 3:return "6 TAD";
				case 4:return "8 TAD";
				case 5:return "12 TAD";
				case 6:return "16 TAD";
				case 7:return "20 TAD";
				default:return "";
			}
		}

		public string getConvClockSel(byte ccs)
		{
			// Only bits 2..0 matter here; codes 3 and 7 have no case of their own and fall to the
			// RC oscillator text.
			switch(ccs&7)//000_0111
			{
				case 0:return "fOSC/2";
				case 1:return "fOSC/8";
				case 2:return "fOSC/32";
				case 4:return "fOSC/4";
				case 5:return "fOSC/16";
				case 6:return "fOSC/64";
				default:return "fRC (clock derived from A/D RC oscillator)";
			}
		}

		public ADC2()
		{
		}
	}
}
