/*
 * Holds a collection of barcode entries to print and a web-link string; BarcodeInfo describes one
 * item's number, barcode, name, packet, unit, prices, quantity and notes.
 */
using System.Collections.ObjectModel;

namespace RENVAREX.Entities.DtoModels
{
    public class BarcodesToPrint
    {
        public BarcodesToPrint()
        {
            // The collection is created here, so a new instance can be added to at once; the
            // public field can still be reassigned, even to null.
            LstBarcodeInfo = new ObservableCollection<BarcodeInfo>();
        }

        public ObservableCollection<BarcodeInfo> LstBarcodeInfo;

        public string GuidWebLink;
    }

    public class BarcodeInfo
    {
        public decimal ItmId { get; set; }
        public string ItmNum { get; set; }
        public string ItmBarcode { get; set; }
        public string ItmName { get; set; }
        public double ItmPacket { get; set; }
        public decimal ItmUnit { get; set; }
        public double ItmPrice { get; set; }
        public string ItmPriceStr { get; set; }
        public double ItmPrice2 { get; set; }
        public string ItmPrice2Str { get; set; }
        public double ItmQty { get; set; }
        public string PrintNote { get; set; }
        public string PrintNote2 { get; set; }
    }
}
