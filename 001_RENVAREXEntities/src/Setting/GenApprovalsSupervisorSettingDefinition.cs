/*
 * Describes one supervisor-approval field definition as a bindable object. It holds the field
 * name, two description strings with _A and _E suffixes, an id, a creation date kept as a string
 * and an enabled flag. Every setter hands its value and its own property name to SetProperty,
 * inherited from BaseNotifyPropertyChanged.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
namespace RENVAREX.Entities.Setting
{
    public class GenApprovalsSupervisorSettingDefinition : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {

        /// <summary>
        /// Creation_Date is a string, so no date format is parsed or enforced here.
        /// </summary>
        private string _CreationDate;
        /// <summary>
        /// _EnabledFlag is a plain int, unlike the int? field in GenLanguages. It can never hold
        /// null and starts at 0, so the Nvl call in Enabled_Flag's getter always receives a
        /// non-null value.
        /// </summary>
        private int _EnabledFlag;
        private string _SetApprSupervisorDefFieldDescriptionA;
        private string _SetApprSupervisorDefFieldDescriptionE;
        private string _SetApprSupervisorDefFieldName;
        private decimal _SetDefApprSupervisorId;





        public string Creation_Date
        {
            get { return this._CreationDate; }
            set
            {
                SetProperty(ref this._CreationDate, value, "Creation_Date");
            }
        }

        public int Enabled_Flag
        {
            get { return ToolsShare.Nvl(this._EnabledFlag, 0); }
            set
            {
                SetProperty(ref this._EnabledFlag, value, "Enabled_Flag");
            }
        }

        public string Set_Appr_Supervisor_Def_Field_Description_A
        {
            get { return this._SetApprSupervisorDefFieldDescriptionA; }
            set
            {
                SetProperty(ref this._SetApprSupervisorDefFieldDescriptionA, value, "Set_Appr_Supervisor_Def_Field_Description_A");
            }
        }

        public string Set_Appr_Supervisor_Def_Field_Description_E
        {
            get { return this._SetApprSupervisorDefFieldDescriptionE; }
            set
            {
                SetProperty(ref this._SetApprSupervisorDefFieldDescriptionE, value, "Set_Appr_Supervisor_Def_Field_Description_E");
            }
        }

        public string Set_Appr_Supervisor_Def_Field_Name
        {
            get { return this._SetApprSupervisorDefFieldName; }
            set
            {
                SetProperty(ref this._SetApprSupervisorDefFieldName, value, "Set_Appr_Supervisor_Def_Field_Name");
            }
        }

        public decimal Set_Def_Appr_Supervisor_Id
        {
            get { return this._SetDefApprSupervisorId; }
            set
            {
                SetProperty(ref this._SetDefApprSupervisorId, value, "Set_Def_Appr_Supervisor_Id");
            }
        }




    }
}
