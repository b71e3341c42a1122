using System.Collections.Generic;
using System.ServiceModel.Channels;
namespace RENVAREX.Silverlight
{
    /// <summary>
    /// Exposes the protected OnCreateBufferedCopy through a public method; being abstract, it needs
    /// a concrete Message subclass before it can be used.
    /// </summary>
    public abstract class MyClass : Message
    {
        public MessageBuffer CreateBufferedCopy(int maxBufferSize)
        {
            return OnCreateBufferedCopy(maxBufferSize);
        }
    }
    public class RENVAREXCommonDic
    {
        /// <summary>
        /// Static and shared by every caller, with no locking, so all users see and change the same
        /// entries.
        /// </summary>
        public static Dictionary<string, int> SpecialSetting = new Dictionary<string, int>();

        /// <summary>
        /// The user-defined code lists by name (such as COST_CENTER_TYPE), with Arabic and English
        /// captions.
        /// </summary>
        public static Dictionary<string, object> Udc_A = new Dictionary<string, object>();
        public static Dictionary<string, object> Udc_E = new Dictionary<string, object>();
    }

    /// <summary>
    /// HITCommonDic is the old name of RENVAREXCommonDic: both names reach the same dictionaries.
    /// </summary>
    public class HITCommonDic : RENVAREXCommonDic
    {
    }

    public class DataGridAndType
    {
        public System.Windows.Controls.DataGrid DG { get; set; }
        public string DGType { get; set; }
        public DataGridAndType(System.Windows.Controls.DataGrid vDG, string vDGType = "")
        {
            DG = vDG;
            DGType = vDGType;
        }

    }
}
