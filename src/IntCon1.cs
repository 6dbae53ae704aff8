/*
 * Supplies the label text for the INTCON page through a single getText call, and holds no state
 * between calls. Index 0 is the register name. Each bit's group holds four strings: the bit name,
 * its title, the text shown when it is set and the text shown when it is clear.
 */
using System;

namespace PIC_USB_Control
{
    /// <summary>
    /// Label-only table for INTCON, with four strings per bit from bit 7 down to bit 0.
    /// </summary>
    public class IntCon1
    {
        /// <summary>
        /// Builds a new 33-entry array on each call. Bit b's name sits at 1 + 4 × (7 − b), so bit 5
        /// (TMR0IE) has its name at 9, its set text at 11 and its clear text at 12.
        /// </summary>
        public string[] getText()
        {
            // Creating String for register
            String[] text = { "INTCON",
                          "GIE/GIEH", "Global Interrupt Enable bit", "Enables all unmasked interrupts", "Disables all interrupts",    // 0 - 4
                          "PEIE/GIEL", "Peripheral Interrupt Enable bit", "Enables all unmasked peripheral interrupts", "Disables all peripheral interrupts",    // 5 - 8
                          "TMR0IE", "TMR0 Overflow Interrupt Enable bit", "Enables the TMR0 overflow interrupt", "Disables the TMR0 overflow interrupt",    // 9 - 12
                          "INT0IE", "INT0 External Interrupt Enable bit", "Enables the INT0 external interrupt", "Disables the INT0 external interrupt",    // 13 - 16
                          "RBIE", "RB Port Change Interrupt Enable bit", "Enables the RB port change interrupt", "Disables the RB port change interrupt",    // 17 - 20
                          "TMR0IF", "TMR0 Overflow Interrupt Flag bit", "TMR0 register has overflowed", "TMR0 register did not overflow", // 21 - 24
                          "INT0IF", "INT0 External Interrupt Flag bit", "The INT0 external interrupt occurred", "The INT0 external interrupt did not occur",    // 25 - 28
                          "RBIF", "RB Port Change Interrupt Flag bit", "At least one of the RB7:RB4 pins changed state", "None of the RB7:RB4 pins have changed state"     // 29 - 32
            };
            return text;
        }
    }
}
