/*
 * Checks the register decoder classes directly, with no form or board. It covers the timer
 * prescaler, postscaler and period formulas and their inverses, the CCP and A/D mode and
 * configuration texts, and the pin columns for the PORT and TRIS registers. Each case passes a
 * register byte and compares the result with a value worked out by hand. Many bytes also set bits
 * the decoder should ignore, so the masks and shifts are tested too.
 */
using Xunit;

namespace PIC_USB_Control.Tests
{
	/// <summary>The rules in the register decoders that the pages and the calculator rest on.</summary>
	public class DecoderTests
	{
		[Fact]
		public void Timer0PeriodPreloadAndPrescaler()
		{
			Timer0 timer = new Timer0();
			// T0PS2:T0PS0 = 7 is 1:256, shown as the value plus one.
			Assert.Equal(255, timer.getPrescaler(0x07));
			// 0xF8 has T0PS2:T0PS0 = 0, which is 1:2 and gives 1. The set upper bits are masked
			// off.
			Assert.Equal(1, timer.getPrescaler(0xF8));
			// 16-bit: (65536 - 3036) * 4 * 2 / 20 MHz; 8-bit (T08BIT) counts TMR0L alone.
			Assert.Equal(0.025, timer.getPeriod(20e6, 0x00, 0x0B, 0xDC), 9);
			// In 8-bit mode only 0xDC = 220 counts: (256 − 220) × 8 / 20 MHz = 14.4 µs.
			Assert.Equal((256 - 0xDC) * 8 / 20e6, timer.getPeriod(20e6, 0x40, 0x0B, 0xDC), 12);
			// The inverse of the 16-bit case: 40 Hz is 25 ms, which leads back to 3036.
			Assert.Equal(3036, timer.getTMR0(20e6, 0x00, 40));
			// 256 − 20e6 / (10000 × 8) = 256 − 250 = 6.
			Assert.Equal(6, timer.getTMR0(20e6, 0x40, 10000));
			// PSA set bypasses the prescaler.
			Assert.Equal(0.0125, timer.getPeriod(20e6, 0x08, 0x0B, 0xDC), 9);
			// Without the prescaler, 80 Hz, twice the 1:2 rate, gives the same 3036.
			Assert.Equal(3036, timer.getTMR0(20e6, 0x08, 80));
			// Out of range gives 0, with no message.
			Assert.Equal(0, timer.getTMR0(20e6, 0x40, 1));
		}

		[Fact]
		public void Timer1And3SixteenOrEightBitCounts()
		{
			Timer1 timer1 = new Timer1();
			Timer3 timer3 = new Timer3();
			// 0x30 sets bits 5..4 to 3, giving 1:8. 0x1F sets them to 1, giving 2, and its low
			// bits are ignored.
			Assert.Equal(8, timer1.getPrescaler(0x30));
			Assert.Equal(2, timer3.getPrescaler(0x1F));
			// RD16 (bit 7) takes TMR1H:TMR1L, without it TMR1L alone.
			Assert.Equal(32768 * 4 / 48e6, timer1.getPeriod(48e6, 0x80, 0x80, 0x00), 12);
			Assert.Equal(256 * 4 / 48e6, timer1.getPeriod(48e6, 0x00, 0x80, 0x00), 12);
			// 0xB0 sets bit 7 and the 1:8 prescaler, so a zero preload counts 65536 × 8 × 4
			// cycles.
			Assert.Equal(65536 * 32 / 48e6, timer3.getPeriod(48e6, 0xB0, 0, 0), 12);
			// Without bit 7 only the low byte 250 counts, and the high byte 0x12 is ignored.
			Assert.Equal(6 * 4 / 20e6, timer3.getPeriod(20e6, 0x00, 0x12, 250), 12);
			// 65536 − 5e6 / 625 = 65536 − 8000 = 57536.
			Assert.Equal(57536, timer1.getTMR1(20e6, 0x80, 625));
			// 256 − 5e6 / 20000 = 6.
			Assert.Equal(6, timer1.getTMR1(20e6, 0x00, 20000));
			// 256 - 5e6 / 19600 = 0.898...: Timer3 takes 0.5 off before rounding, Timer1 does not.
			Assert.Equal(1, timer1.getTMR1(20e6, 0x00, 19600));
			Assert.Equal(0, timer3.getTMR3(20e6, 0x00, 19600));
			// Timer3 matches Timer1 when the division is exact.
			Assert.Equal(57536, timer3.getTMR3(20e6, 0x80, 625));
		}

		[Fact]
		public void Timer3CcpClockSource()
		{
			Timer3 timer = new Timer3();
			// Only bits 6 and 3 select the text. 0x37 has both clear and 0x08 only bit 3, while
			// 0x40 and 0x48 give "both" whatever bit 3 holds.
			Assert.StartsWith("Timer1 is the capture/compare clock", timer.getCCPxEnable(0x37));
			Assert.StartsWith("Timer3 is the capture/compare clock \nsource for CCP2", timer.getCCPxEnable(0x08));
			Assert.StartsWith("Timer3 is the capture/compare clock \nsource for both", timer.getCCPxEnable(0x40));
			Assert.StartsWith("Timer3 is the capture/compare clock \nsource for both", timer.getCCPxEnable(0x48));
		}

		[Fact]
		public void Timer2ScalersPeriodAndPr2()
		{
			Timer2 timer = new Timer2();
			// Bits 1..0 select 1, 4 or 16, and 3 also gives 16.
			Assert.Equal(1, timer.getPrescaler(0x00));
			Assert.Equal(4, timer.getPrescaler(0x01));
			Assert.Equal(16, timer.getPrescaler(0x02));
			Assert.Equal(16, timer.getPrescaler(0x03));
			// 0x87 has bits 6..3 = 0 for 1:1 and 0x78 has them all set for 1:16. Bit 7 and bits
			// 2..0 are ignored.
			Assert.Equal(1, timer.getPostscaler(0x87));
			Assert.Equal(16, timer.getPostscaler(0x78));
			// Timer2 counts PR2 + 1 steps: 250 × 4 × 4 / 48 MHz.
			Assert.Equal(250 * 16 / 48e6, timer.getPeriod(48e6, 0x01, 249), 12);
			// 48e6 / (16 × 12000) = 250 steps, so PR2 = 249.
			Assert.Equal(249, timer.getPR2(48e6, 0x01, 12000));
		}

		[Fact]
		public void CcpModesAndDutyCycle()
		{
			CCP1 ccp1 = new CCP1();
			CCP2 ccp2 = new CCP2();
			// Bits 7..6 give 1 for 0x4C, 2 for 0x8D and 3 for 0xCF. 0xC8 has bit 2 clear.
			Assert.StartsWith("Full-bridge output forward", ccp1.getPWMOutConfig(0x4C));
			Assert.StartsWith("Half-bridge output", ccp1.getPWMOutConfig(0x8D));
			Assert.StartsWith("Full-bridge output reverse", ccp1.getPWMOutConfig(0xCF));
			// P1M counts only in the PWM modes (CCP1M3:CCP1M2 both set).
			Assert.StartsWith("P1A assigned as Capture/Compare", ccp1.getPWMOutConfig(0xC8));
			// Only the low nibble, 5 here, picks the mode text.
			Assert.Equal("Capture mode, every rising edge", ccp1.getECCPMode(0xF5));
			Assert.StartsWith("PWM mode: P1A, P1C active-low; \nP1B, P1D active-high", ccp1.getECCPMode(0x0E));
			// CCP2 modes 12 (0x0C) and 15 (0xFF) give the same PWM text.
			Assert.Equal("Reserved", ccp2.getCCPMode(0x01));
			Assert.Equal("PWM mode", ccp2.getCCPMode(0x0C));
			Assert.Equal("PWM mode", ccp2.getCCPMode(0xFF));
			// Duty = ((CCPRxL << 2) | bits 5..4) / 1023. 0xFF with 3 is 1023, or 100%; 0x80 with 2
			// is 514; 0x00 with 0 is 0, whatever the mode bits hold.
			Assert.Equal(100.0, ccp1.getDutyCycle(0x30, 0xFF), 9);
			Assert.Equal(514 * 100.0 / 1023, ccp2.getDutyCycle(0x20, 0x80), 9);
			Assert.Equal(0.0, ccp2.getDutyCycle(0xCF, 0x00), 9);
		}

		[Fact]
		public void AdcChannelPortConfigAndClocks()
		{
			// Bits 5..2 select the channel: 0xC3 gives 0, 0x1C gives 7 and 0x30 gives 12, while
			// 0x34 gives 13, past AN12.
			Assert.Equal("Channel 0 (AN0)", new ADC0().getChannelSelect(0xC3));
			Assert.Equal("Channel 7 (AN7)", new ADC0().getChannelSelect(0x1C));
			Assert.Equal("Channel 12 (AN12)", new ADC0().getChannelSelect(0x30));
			Assert.Equal("Unimplemented", new ADC0().getChannelSelect(0x34));

			ADC1 adc1 = new ADC1();
			// In these cases 0x03 to 0x0E leave AN0 up to AN(14 − value) analog, so 0x04 gives
			// AN10. 0x36 shows that bits 7..4 are ignored.
			Assert.Equal("All ports analog input", adc1.getPortConfigControl(0x02));
			Assert.Equal("AN0..AN11 analog input; AN12 digital I/O", adc1.getPortConfigControl(0x03));
			Assert.Equal("AN0..AN10 analog input; AN11..AN12 digital I/O", adc1.getPortConfigControl(0x04));
			Assert.Equal("AN0..AN8 analog input; AN9..AN12 digital I/O", adc1.getPortConfigControl(0x36));
			Assert.Equal("AN0..AN1 analog input; AN2..AN12 digital I/O", adc1.getPortConfigControl(0x0D));
			Assert.Equal("AN0 analog input; AN1..AN12 digital I/O", adc1.getPortConfigControl(0x0E));
			Assert.Equal("All ports digital I/O", adc1.getPortConfigControl(0x0F));

			ADC2 adc2 = new ADC2();
			// Bits 5..3 give 0, 5 and 7, for 0, 12 and 20 TAD. Bits 2..0 of 6 give fOSC/64, and
			// both 3 and 7 give fRC.
			Assert.Equal("0 TAD", adc2.getAcqTimeSel(0xC7));
			Assert.Equal("12 TAD", adc2.getAcqTimeSel(0x28));
			Assert.Equal("20 TAD", adc2.getAcqTimeSel(0x38));
			Assert.Equal("fOSC/64", adc2.getConvClockSel(0x06));
			Assert.Equal("fRC (clock derived from A/D RC oscillator)", adc2.getConvClockSel(0x03));
			Assert.Equal("fRC (clock derived from A/D RC oscillator)", adc2.getConvClockSel(0xFF));
		}

		[Fact]
		public void PortAndTrisColumns()
		{
			// A and E list from bit 0 up; B from bit 7 down.
			Assert.Equal("HIGH\nLOW\nLOW\nLOW\nLOW\nHIGH\n", new PortA().setPortA(0xE1));
			// A set TRIS bit shows IN: 0x21 sets bits 0 and 5. 0xE1 above shows that PORTA ignores
			// bits 6 and 7.
			Assert.Equal("IN\nOUT\nOUT\nOUT\nOUT\nIN\n", new TrisA().setTrisA(0x21));
			Assert.Equal("OUT\nOUT\nOUT\nOUT\nOUT\nOUT\nIN\nIN\n", new TrisB().setTrisB(0x03));
			// 0xFE clears bit 0 alone, so only the first of the three lines is LOW.
			Assert.Equal("LOW\nHIGH\nHIGH\n", new PortE().setPortE(0xFE));
			Assert.Equal("IN\nOUT\nIN\n", new TrisE().setTrisE(0x05));
			// C: bits 0..2, then 7..4; TRISC reports bits 5 and 4 as inputs whatever they hold.
			Assert.Equal(new[] { "HIGH\nLOW\nLOW\n", "HIGH\nLOW\nLOW\nHIGH\n" }, new PortC().setPortC(0x99));
			Assert.Equal(new[] { "OUT\nIN\nOUT\n", "OUT\nIN\nIN\nIN\n" }, new TrisC().setTrisC(0x42));
			// 0x88 gives OUT for bits 0..2, then IN for bit 7, OUT for bit 6, and IN for bits 5
			// and 4 although both are clear.
			Assert.Equal(new[] { "OUT\nOUT\nOUT\n", "IN\nOUT\nIN\nIN\n" }, new TrisC().setTrisC(0x88));
			// D: bits 0..1, then 3..2, then 7..4.
			Assert.Equal(new[] { "HIGH\nLOW\n", "HIGH\nLOW\n", "LOW\nHIGH\nLOW\nLOW\n" }, new PortD().setPortD(0x49));
			Assert.Equal(new[] { "OUT\nIN\n", "OUT\nIN\n", "IN\nOUT\nOUT\nOUT\n" }, new TrisD().setTrisD(0x86));
			// 0x81 sets both ends of the column, and bit 7 comes first.
			Assert.Equal("HIGH\nLOW\nLOW\nLOW\nLOW\nLOW\nLOW\nHIGH\n", new PortB().setPortB(0x81));
		}
	}
}
