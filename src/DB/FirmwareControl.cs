/*
 * Holds firmware details as strings: type, version, size and checksum.
 */
namespace Seltenor.DB
{
    public class FirmwareControl
    {
        public string FWType { get; set; }
        public string FWVersion { get; set; }
        public string FWSize { get; set; }
        public string FWSha1Sum { get; set; }
    }
}
