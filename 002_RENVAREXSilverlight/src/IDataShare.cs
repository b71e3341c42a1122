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
        /// The user-defined code lists by name, with Arabic and English captions (code -> caption).
        /// No start operation answers them, so they hold the one list the program reads,
        /// COST_CENTER_TYPE (the balance-sheet report's cost-center search column), with no codes.
        /// </summary>
        public static Dictionary<string, object> Udc_A = new Dictionary<string, object> { { "COST_CENTER_TYPE", new Dictionary<string, string>() } };
        public static Dictionary<string, object> Udc_E = new Dictionary<string, object> { { "COST_CENTER_TYPE", new Dictionary<string, string>() } };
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
