// Stand-in for the Cypress CyUSB library's USB device and FX3 chip classes, with the download of a
// firmware image and its media and result codes. The chip can't be had here: the simulated one
// reads the whole image file and reports success, or failure when the file can't be read (missing,
// a folder) or is empty.
using System.IO;

namespace CyUSB
{
    /// <summary>Where the FX3 keeps the downloaded image; the boot programmer runs it from RAM.</summary>
    public enum FX3_FWDWNLOAD_MEDIA_TYPE
    {
        RAM
    }

    public enum FX3_FWDWNLOAD_ERROR_CODE
    {
        SUCCESS,
        FAILED
    }

    public class USBDevice
    {
        public USBDevice(ushort productID)
        {
            ProductID = productID;
        }

        public ushort ProductID { get; private set; }
    }

    public class CyFX3Device : USBDevice
    {
        public CyFX3Device(ushort productID) : base(productID)
        {
        }

        /// <summary>Sends the image file to the chip's memory of the given media.</summary>
        public FX3_FWDWNLOAD_ERROR_CODE DownloadFw(string fileName, FX3_FWDWNLOAD_MEDIA_TYPE enmMediaType)
        {
            byte[] imagem;
            try
            {
                imagem = File.ReadAllBytes(fileName);
            }
            catch (System.Exception)
            {
                return FX3_FWDWNLOAD_ERROR_CODE.FAILED;
            }
            if (imagem.Length == 0)
                return FX3_FWDWNLOAD_ERROR_CODE.FAILED;
            return FX3_FWDWNLOAD_ERROR_CODE.SUCCESS;
        }
    }
}
