/*
 * Gathers combo lists, barcode entries and errors; the first two are plain fields left null until
 * assigned.
 */
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Entities.DtoModels
{
    public class DtoFillAllItems
    {
        public IEnumerable<ListOfCombo> LstListOfCombo;
        public List<BarcodeInfo> LstBarcodeInfo;
        
        private List<ErrorItem> _LstErrorItem;
        /// <summary>
        /// Created on first read; after a null is set, the next read returns a fresh empty list.
        /// </summary>
        public List<ErrorItem> LstErrorItem
        {
            get
            {
                if (_LstErrorItem == null)
                {
                    _LstErrorItem = new List<ErrorItem>();
                }
                return _LstErrorItem;
            }
            set { _LstErrorItem = value; }
        }
    }
}
