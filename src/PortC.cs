using System;
using System.Linq;

namespace PIC_USB_Control
{
    /// <summary>
    /// Register label table for PORTC plus a decoder that splits the pin states into two text
    /// columns.
    /// </summary>
    public class PortC
    {
        /// <summary>
        /// The fifth group is blank, so RC3 has no label and is also skipped by the decoder.
        /// </summary>
        public string[] getText()
        {
            // Creating String for register meaning
            String[] text = { "PORTC", 
                         "PORTC7", "Pin status bit", "RC7 pin is high", "RC7 pin is low", 
                         "PORTC6", "Pin status bit", "RC6 pin is high", "RC6 pin is low", 
                         "PORTC5", "Pin status bit", "RC5 pin is high", "RC5 pin is low", 
                         "PORTC4", "Pin status bit", "RC4 pin is high", "RC4 pin is low", 
                         "",      "",     "",   "",   
                         "PORTC2", "Pin status bit", "RC2 pin is high", "RC2 pin is low",  
                         "PORTC1", "Pin status bit", "RC1 pin is high", "RC1 pin is low", 
                         "PORTC0", "Pin status bit", "RC0 pin is high", "RC0 pin is low"  
            };

            return text;
        }


        // Gets current status for PortC registry
        public String[] setPortC(Byte reg)
        {
            // Index 0 holds bits 0 to 2 in rising order; index 1 holds bits 7 down to 4. Bit 3 is
            // never read.
            String[] returnString = new String[2] {"",""}; // Need two since it returns left 4 and right 4

            Byte bitChecker = 0x01;
            // Set Values for right-side of overall portc
            for (int n = 0; n < 3; n++, bitChecker *= 2)
            {
                // Check PORTC bits from right to left
                if ((reg & bitChecker) == Math.Pow(2, n))
                {
                    returnString[0] += "HIGH\n";
                }
                else
                {
                    returnString[0] += "LOW\n";
                }
            }

            // Counting down from 0x80, halving each pass, keeps the mask equal to 2^n for n = 7,
            // 6, 5, 4.
            bitChecker = 0x80;
            // Set Values for left-side overall portc
            for (int n = 7; n > 3; n--, bitChecker /= 2)
            {
                // Check PORTC bits from left to right
                if ((reg & bitChecker) == Math.Pow(2, n))
                {
                    returnString[1] += "HIGH\n";
                }
                else
                {
                    returnString[1] += "LOW\n";
                }
            }

            return returnString;
        }
    }
}
