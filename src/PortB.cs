/*
 * Describes PORTB for display: getText gives labels for all eight pins, bit 7 first, and setPortB
 * turns a raw port byte into eight HIGH or LOW lines.
 */
using System;
using System.Linq;

namespace PIC_USB_Control
{
    public class PortB
    {
        public string[] getText()
        {
            // Creating String for register meaning
            String[] text = { "PORTB", 
                         "PORTB7", "Pin status bit", "RB7 pin is high", "RB7 pin is low", 
                         "PORTB6", "Pin status bit", "RB6 pin is high", "RB6 pin is low", 
                         "PORTB5", "Pin status bit", "RB5 pin is high", "RB5 pin is low", 
                         "PORTB4", "Pin status bit", "RB4 pin is high", "RB4 pin is low", 
                         "PORTB3", "Pin status bit", "RB3 pin is high", "RB3 pin is low", 
                         "PORTB2", "Pin status bit", "RB2 pin is high", "RB2 pin is low", 
                         "PORTB1", "Pin status bit", "RB1 pin is high", "RB1 pin is low", 
                         "PORTB0", "Pin status bit", "RB0 pin is high", "RB0 pin is low"  
            };

            return text;
        }

        // Gets current status for PortB registry
        public String setPortB(Byte reg)
        {
            String returnString = "";

            // The mask starts at bit 7 and halves each pass, so lines come out with RB7 first, in
            // the same order as the label groups.
            Byte bitChecker = 0x80;
            // Set Values
            for (int n = 7; n > -1; n--, bitChecker /=2 )
            {
                // Check PORTB bits from left to right
                if ((reg & bitChecker) == Math.Pow(2, n))
                {
                    // Reached only when bit n is set, since the masked value then equals 2^n; for
                    // example 0x81 gives HIGH, six LOWs, then HIGH.
                    returnString += "HIGH\n";
                }
                else
                {
                    returnString += "LOW\n";
                }
            }

            return returnString;
        }
    }
}
