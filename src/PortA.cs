/*
 * Describes PORTA for display: getText gives labels for bits 5 to 0 with bits 7 and 6 blank, and
 * setPortA turns a raw port byte into one HIGH or LOW line per pin.
 */
using System;
using System.Linq;

namespace PIC_USB_Control
{
    public class PortA
    {
        public string[] getText()
        {
            // Creating String for register meaning
            String[] text = { "PORTA", 
                          "", "", "", "", "", "", "", "", // 0 - 8
                          "PORTA5", "Pin status bit", "RA5 pin is high", "RA5 pin is low", // 9 - 12
                          "PORTA4", "Pin status bit", "RA4 pin is high", "RA4 pin is low", // 13 - 16
                          "PORTA3", "Pin status bit", "RA3 pin is high", "RA3 pin is low", // 17 - 20
                          "PORTA2", "Pin status bit", "RA2 pin is high", "RA2 pin is low", // 21 - 24
                          "PORTA1", "Pin status bit", "RA1 pin is high", "RA1 pin is low", // 25 - 28
                          "PORTA0", "Pin status bit", "RA0 pin is high", "RA0 pin is low", // 29 - 32
            };

            return text;
        }

        // Gets current status for PortA registry
        public String setPortA(Byte reg)
        {
            String returnString = "";
            
            // The mask starts at bit 0 and doubles each pass, so the output runs from RA0 up to
            // RA5, the reverse of the label order; bits 6 and 7 are never read.
            Byte bitChecker = 0x01;
            // Set Values
            for (int n = 0; n < 6; n++, bitChecker *= 2)
            {
                // Check PORTA bits from right to left
                if ((reg & bitChecker) == Math.Pow(2, n))
                {
                    // Reached only when bit n is set; for example 0x05 yields HIGH, LOW, HIGH,
                    // LOW, LOW, LOW, each ending in a newline.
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
