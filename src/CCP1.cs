/*
 * Decodes the CCP1CON register and its duty-cycle partner for display. getText gives the register
 * name followed by four strings per bit, from bit 7 down to bit 0: name, description, meaning when
 * set and meaning when clear. The other methods each take a raw register byte, mask the bits they
 * need and map them to text or a percentage. They keep no state, so they can be called in any
 * order.
 */
using System;

namespace PIC_USB_Control
{
    public class CCP1
    {
        public string[] getText()
        {
            // Creating String for register
            String[] text = { "CCP1CON",
                          "P1M1", "Enhanced PWM Output Configuration bits", "", "",    // 0 - 4
                          "P1M0", "Enhanced PWM Output Configuration bits", "", "",    // 5 - 8
                          "DC1B1",  "PWM Duty Cycle bit 1",  "PWM Duty cycle bit 1 is 1",  "PWM Duty cycle bit 1 is 0",  // 9-12
                          "DC1B0",  "PWM Duty Cycle bit 0",  "PWM Duty cycle bit 0 is 1",  "PWM Duty cycle bit 0 is 0",  // 13-16
                          "CCP1M3",  "Enhanced CCP Mode Select bits", "", "",   // 17-20
                          "CCP1M2",  "Enhanced CCP Mode Select bits", "",  "",  // 21-24
                          "CCP1M1",  "Enhanced CCP Mode Select bits", "",  "",  // 25-28
                          "CCP1M0",  "Enhanced CCP Mode Select bits", "",  "" }; // 29-32

            return text;
        }

        // Gets current PWM output configuration
        public string getPWMOutConfig(Byte poc)
        {
            // Keeping only bits 7-6 (P1M1:P1M0) and bits 3-2 means a bridge or half-bridge
            // description is returned only when bits 3 and 2 are both set; for example 0x8E masks
            // to 0x8C and gives half-bridge, while 0x48 stays 0x48 and falls to the default.
            poc &= 0xCC;
            switch (poc)
            {
                case 0x0C:
                    return "Single output: P1A modulated; \nP1B, P1C, P1D assigned as port pins";
                case 0x4C:
                    return "Full-bridge output forward: P1D modulated; \nP1A active; P1B, P1C inactive";
                case 0x8C:
                    return "Half-bridge output: P1A, P1B modulated with \ndead-band control; P1C, P1D assigned as port pins";
                case 0xCC:
                    return "Full-bridge output reverse: P1B modulated; \nP1C active; P1A, P1D inactive";
                default:
                    return "P1A assigned as Capture/Compare input/output; \nP1B, P1C, P1D assigned as port pins";
            }
        }

        // Gets current enhanced capture/compare/PWM mode
        public string getECCPMode(Byte ecm)
        {
            // Enhanced capture/compare/PWM mode select bits
            ecm &= 0x0F;
            // After masking to the low four bits, each of the 16 possible values has its own case,
            // so every mode byte maps to one fixed string.
            switch (ecm)
            {
                case 0x00:
                    return "Capture/Compare/PWM off \n(resets ECCP module)";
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
                    return "Compare mode, initialize CCP1 pin low, \nset output on compare match (set CCP1IF)";
                case 0x09:
                    return "Compare mode, initialize CCP1 pin high, \nclear output on compare match (set CCP1IF)";
                case 0x0A:
                    return "Compare mode, generate software interrupt only, \nCCP1 pin reverts to I/O state";
                case 0x0B:
                    return "Compare mode, trigger special event \n(CCP1 resets TMR1 or TMR3, sets CCP1IF bit)";
                case 0x0C:
                    return "PWM mode: P1A, P1C active-high; \nP1B, P1D active-high";
                case 0x0D:
                    return "PWM mode: P1A, P1C active-high; \nP1B, P1D active-low";
                case 0x0E:
                    return "PWM mode: P1A, P1C active-low; \nP1B, P1D active-high";
                case 0x0F:
                    return "PWM mode: P1A, P1C active-low; \nP1B, P1D active-low";
                default:
                    return "";
            }
        }

        // Gets current status for dutycycle
        public double getDutyCycle(Byte CCP1CON, Byte CCPR1L)
        {
            // The 10-bit duty value is CCPR1L as the upper eight bits plus bits 5-4 of CCP1CON as
            // the low two; the byte is promoted to int before shifting, so 255 gives 1020 without
            // overflow.
            uint pwm = (uint)((CCPR1L << 2) + ((CCP1CON & 0x30) >> 4));
            // Scales 0 to 1023 onto 0 to 100; for example CCPR1L 0x80 with CCP1CON 0x20 gives 512
            // + 2 = 514, about 50.24 percent.
            return (pwm * 100.0) / 1023.0;
        }


    }
}
