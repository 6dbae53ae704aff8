/*
 * Describes the ADCON0 register for display: getText supplies the register name and labels for
 * each bit, and getChannelSelect turns a raw register byte into a readable channel name.
 */
using System;

namespace PIC_USB_Control
{
    public class ADC0
    {
        public string[] getText()
        {
            // Creating String for register
            String[] text = { "ADCON0", 
                          "", "", "", "", "", "", "", "", // 0 - 8
                          "CHS3",   "Analog Channel Select bits",  "",  "",  // 9-12
                          "CHS2",   "Analog Channel Select bits",  "",  "",  // 13-16
                          "CHS1",   "Analog Channel Select bits",  "", "",   // 17-20
                          "CHS0",   "Analog Channel Select bits", "", "",   // 21-24
                          "GO/DONE", "A/D Conversion Status bit", "A/D conversion in progress", "A/D Idle", //25-28
                          "ADON",   "A/D On bit", "A/D converter module is enabled", "A/D converter module is disabled" // 29-32
            };

            return text;
        }

        // Gets current analog channel selection
        public String getChannelSelect(Byte chs)
        {
            // Bits 5 to 2 hold the channel, so masking with 0x3C and shifting right by 2 gives a
            // value from 0 to 15; for example 0x1D masks to 0x1C and yields channel 7.
            int channel = (chs & 0x3C) >> 2;
            if (channel > 12) // There are only 13 analog
            {
                return "Unimplemented";
            }
            else
            {
                return "Channel " + channel + " (AN" + channel + ")";
            }
        }

    }
}
