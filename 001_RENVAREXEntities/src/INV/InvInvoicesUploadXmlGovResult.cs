
/*
 * Holds the upload record for one invoice: the invoice id and key, an upload id, a version, the
 * XML QR code, the uploaded XML, and separate failure and success result strings. Every setter
 * passes its field, the new value and the literal property name to SetProperty on the base class.
 * Each name string must match its property, so a rename has to update both.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.INV
{
    public class InvInvoicesUploadXmlGovResult : BaseNotifyPropertyChanged
    {
        public InvInvoicesUploadXmlGovResult()
        {
        }

        private decimal? _InvId;
        public decimal? Inv_Id
        {
            get { return this._InvId; }
            set { base.SetProperty(ref this._InvId, value, "Inv_Id"); }
        }

        private string _InvKey;
        public string Inv_Key
        {
            get { return this._InvKey; }
            set { base.SetProperty(ref this._InvKey, value, "Inv_Key"); }
        }

        /// <summary>
        /// Unlike the nullable Inv_Id, this id is a plain decimal, so a new object has 0 here but
        /// null for Inv_Id.
        /// </summary>
        private decimal _InvUxgId;
        public decimal Inv_Uxg_Id
        {
            get { return this._InvUxgId; }
            set { base.SetProperty(ref this._InvUxgId, value, "Inv_Uxg_Id"); }
        }

        private string _InvUxgVersion;
        public string Inv_Uxg_Version
        {
            get { return this._InvUxgVersion; }
            set { base.SetProperty(ref this._InvUxgVersion, value, "Inv_Uxg_Version"); }
        }

        private string _InvUxgXmlQrCode;
        public string Inv_Uxg_Xml_Qr_Code
        {
            get { return this._InvUxgXmlQrCode; }
            set { base.SetProperty(ref this._InvUxgXmlQrCode, value, "Inv_Uxg_Xml_Qr_Code"); }
        }

        private string _InvUxgXmlUpload;
        public string Inv_Uxg_Xml_Upload
        {
            get { return this._InvUxgXmlUpload; }
            set { base.SetProperty(ref this._InvUxgXmlUpload, value, "Inv_Uxg_Xml_Upload"); }
        }

        /// <summary>
        /// The failure and success results are independent fields. Nothing here stops both from
        /// being set, or neither.
        /// </summary>
        private string _InvUxgXmlUploadFailsResult;
        public string Inv_Uxg_Xml_Upload_Fails_Result
        {
            get { return this._InvUxgXmlUploadFailsResult; }
            set { base.SetProperty(ref this._InvUxgXmlUploadFailsResult, value, "Inv_Uxg_Xml_Upload_Fails_Result"); }
        }

        private string _InvUxgXmlUploadSuccessResult;
        public string Inv_Uxg_Xml_Upload_Success_Result
        {
            get { return this._InvUxgXmlUploadSuccessResult; }
            set { base.SetProperty(ref this._InvUxgXmlUploadSuccessResult, value, "Inv_Uxg_Xml_Upload_Success_Result"); }
        }

    }
}
