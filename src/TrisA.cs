/*
 * Describes TRISA for display: getText labels bits 5 to 0, with a set bit meaning input, and
 * setTrisA turns a raw register byte into one IN or OUT line per pin.
 */
using System;
using System.Linq;

namespace PIC_USB_Control
{
    public class TrisA
    {
        public string[] getText()
        {
            // Creating String for register
            String[] text = { "TRISA","",    "", "", "", "",    "",    "",    "", // 0 - 8
                          "TRISA5", "Data direction bit", "RA5 pin is input", "RA5 pin is output", // 9 - 12
                          "TRISA4", "Data direction bit", "RA4 pin is input", "RA4 pin is output", // 13 - 16
                          "TRISA3", "Data direction bit", "RA3 pin is input", "RA3 pin is output", // 17 - 20
                          "TRISA2", "Data direction bit", "RA2 pin is input", "RA2 pin is output", // 21 - 24
                          "TRISA1", "Data direction bit", "RA1 pin is input", "RA1 pin is output", // 25 - 28
                          "TRISA0", "Data direction bit", "RA0 pin is input", "RA0 pin is output", // 29 - 32
            };

            return text;
        }

        // Gets current status for TrisA registry
        public String setTrisA(Byte reg)
        {
            String returnString = "";

            // The mask starts at bit 0 and doubles each pass, so lines run from RA0 up to RA5, the
            // reverse of the getText order; bits 6 and 7 are ignored.
            Byte bitChecker = 0x01;
            // Set Values
            for (int n = 0; n < 6; n++, bitChecker *= 2)
            {
                // Check TRISA bits from right to left
                if ((reg & bitChecker) == Math.Pow(2, n))
                {
                    // A set bit marks an input pin; for example 0x21 gives IN, then four OUTs,
                    // then IN.
                    returnString += "IN\n";
                }
                else
                {
                    returnString += "OUT\n";
                }
            }

            return returnString;
        }
    }
}
