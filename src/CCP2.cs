/*
 * Decodes CCP2CON for display in the same shape as the CCP1 class: a 33-entry label array with
 * four strings per bit from bit 7 down, plus stateless helpers that mask a raw byte into a mode
 * name or a duty-cycle percentage.
 */
using System;

namespace PIC_USB_Control
{
    public class CCP2
    {
        /// <summary>
        /// Bits 7 and 6 have no meaning here, so their two groups (entries 1 to 8) are blank
        /// strings that keep the later bits at fixed offsets.
        /// </summary>
        public string[] getText()
        {
            // Creating String for register
            String[] text = { "CCP2CON", 
                          "", "", "", "", "", "", "", "", // 0 - 8
                          "DC2B1",  "PWM Duty Cycle bit 1",  "PWM Duty cycle bit 1 is 1",  "PWM Duty cycle bit 1 is 0",  // 9-12
                          "DC2B0",  "PWM Duty Cycle bit 0",  "PWM Duty cycle bit 0 is 1",  "PWM Duty cycle bit 0 is 0",  // 13-16
                          "CCP2M3",  "CCP Module 2 Mode Select bits", "", "",   // 17-20
                          "CCP2M2",  "CCP Module 2 Mode Select bits", "",  "",  // 21-24
                          "CCP2M1",  "CCP Module 2 Mode Select bits", "",  "",  // 25-28
                          "CCP2M0",  "CCP Module 2 Mode Select bits", "",  "" }; // 29-32

            return text;
        }
        // Gets current capture/compare/PWM mode
        public string getCCPMode(Byte cpm)
        {
            // Capture/compare/PWM mode select bits
            cpm &= 0x0F;
            // Only the low nibble is examined; 0x0C through 0x0F are all handled by the default
            // and reported as plain PWM mode, without the output polarity detail that CCP1 gives.
            switch (cpm)
            {
                case 0x00:
                    return "Capture/Compare/PWM off \n(resets CCP module)";
                case 0x01:
                    return "Reserved";
                case 0x02:
                    return "Compare mode, toggle output on match";
                case 0x03:
                    return "Capture mode";
                case 0x04:
                    return "Capture mode, every falling edge";
                case 0x05:
                    return "Capture mode, every rising edge";
                case 0x06:
                    return "Capture mode, every 4th rising edge";
                case 0x07:
                    return "Capture mode, every 16th rising edge";
                case 0x08:
                    return "Compare mode, initialize CCP2 pin low, \nset output on compare match (set CCP2IF)";
                case 0x09:
                    return "Compare mode, initialize CCP2 pin high, \nclear output on compare match (set CCP2IF)";
                case 0x0A:
                    return "Compare mode, generate software interrupt only, \nCCP2 pin reverts to I/O state";
                case 0x0B:
                    return "Compare mode, trigger special event \n(CCP2 resets TMR1 or TMR3, sets CCP2IF bit)";
                default:
                    return "PWM mode";
            }
        }

        // Gets current status for dutycycle
        public double getDutyCycle(Byte CCP2CON, Byte CCPR2L)
        {
            // Builds the same 10-bit value as CCP1: CCPR2L shifted left two plus bits 5-4 of
            // CCP2CON; CCPR2L 0xFF with CCP2CON 0x30 gives 1020 + 3 = 1023, which the next line
            // turns into 100 percent.
            uint pwm = (uint)((CCPR2L << 2 ) + ((CCP2CON & 0x30) >> 4));
            return (pwm * 100.0) / 1023.0;
        }

    }
}
