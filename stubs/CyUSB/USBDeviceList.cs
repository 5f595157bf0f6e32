// Stand-in for the Cypress CyUSB library's list of the USB devices attached to the machine. The
// driver and the camera's FX3 chip can't be had here: the list holds one simulated FX3 in its boot
// programmer mode (product id 0x4720), the state CyControl waits for.
using System.Collections.Generic;

namespace CyUSB
{
    public class USBDeviceList
    {
        List<USBDevice> dispositivos = new List<USBDevice>();

        public USBDeviceList()
        {
            dispositivos.Add(new CyFX3Device(0x4720));
        }

        public int Count
        {
            get { return dispositivos.Count; }
        }

        public USBDevice this[int indice]
        {
            get { return dispositivos[indice]; }
        }
    }
}
