/*
 * Supplies the INTCON3 register name and four strings per bit, bit 7 first, for display: name,
 * description, meaning when set and meaning when clear.
 */
using System;

namespace PIC_USB_Control
{
    public class IntCon3
    {
        /// <summary>
        /// Bits 5 and 2 are blank groups at entries 9-12 and 21-24, so the flag bits INT2IF and
        /// INT1IF keep their slots at 25 and 29 and the array stays at 33 entries.
        /// </summary>
        public string[] getText()
        {
            // Creating String for register
            String[] text = { "INTCON3",
                          "INT2IP", "INT2 External Interrupt Priority bit", "High priority", "Low priority",    // 0 - 4
                          "INT1IP", "INT1 External Interrupt Priority bit", "High priority", "Low priority",    // 5 - 8
                          "", "", "", "",    // 9 - 12
                          "INT2IE", "INT2 External Interrupt Enable bit", "Enables the INT2 external interrupt", "Disables the INT2 external interrupt",   // 13 - 16
                          "INT1IE", "INT1 External Interrupt Enable bit", "Enables the INT1 external interrupt", "Disables the INT1 external interrupt",   // 17 - 20
                          "", "", "", "", // 21 - 24  
                          "INT2IF", "INT2 External Interrupt Flag bit", "The INT2 external interrupt occurred", "The INT2 external interrupt did not occur",    // 25 - 28
                          "INT1IF", "INT1 External Interrupt Flag bit", "The INT1 external interrupt occurred", "The INT1 external interrupt did not occur"     // 29 - 32
            };
            return text;
        }
    }
}
