/*
 * Supplies the INTCON2 register name and a group of label strings for each bit for display; the
 * class holds no decoding logic of its own.
 */
using System;

namespace PIC_USB_Control
{
    public class IntCon2
    {
        /// <summary>
        /// Each bit b occupies entries 1 + 4*(7 - b) through 4 + 4*(7 - b); bits 3 and 1 carry
        /// blank groups so that TMR0IP stays at 21 and RBIP at 29.
        /// </summary>
        public string[] getText()
        {
            // Creating String for register
            String[] text = { "INTCON2",
                          "RBPU", "PORTB Pull-up Enable bit", "All PORTB pull-ups are disabled", "PORTB pull-ups are enabled",    // 0 - 4
                          "INTEDG0", "External Interrupt 0 Edge Select bit", "Interrupt on rising edge", "Interrupt on falling edge",    // 5 - 8
                          "INTEDG1", "External Interrupt 1 Edge Select bit", "Interrupt on rising edge", "Interrupt on falling edge",    // 9 - 12
                          "INTEDG2", "External Interrupt 2 Edge Select bit", "Interrupt on rising edge", "Interrupt on falling edge",    // 13 - 16
                          "", "", "", "",    // 17 - 20
                          "TMR0IP", "TMR0 Overflow Interrupt Priority bit", "High priority", "Low priority", // 21 - 24  
                          "", "", "", "",    // 25 - 28
                          "RBIP", "RB Port Change Interrupt Priority bit", "High priority", "Low priority"     // 29 - 32
            };
            return text;
        }

    }
}
