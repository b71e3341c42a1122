/*
 * Holds one supervisor-approval setting row as a bindable object: a field name and a value kept as
 * strings, plus two decimal ids. Each setter passes its new value and its own property name to
 * SetProperty, inherited from BaseNotifyPropertyChanged.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
namespace RENVAREX.Entities.Setting
{
    public class GenApprovalsSupervisorSetting : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {

        /// <summary>
        /// Set_Appr_Supervisor_Def_Field_Name has the same name and type as the property on
        /// GenApprovalsSupervisorSettingDefinition; nothing in this class checks that the two
        /// match.
        /// </summary>
        private string _SetApprSupervisorDefFieldName;
        private decimal _SetApprSupervisorId;
        private string _SetApprSupervisorValue;
        /// <summary>
        /// User_Id is a non-nullable decimal, so an unset row reads 0 rather than null.
        /// </summary>
        private decimal _UserId;



        public string Set_Appr_Supervisor_Def_Field_Name
        {
            get { return this._SetApprSupervisorDefFieldName; }
            set
            {
                SetProperty(ref this._SetApprSupervisorDefFieldName, value, "Set_Appr_Supervisor_Def_Field_Name");
            }
        }

        public decimal Set_Appr_Supervisor_Id
        {
            get { return this._SetApprSupervisorId; }
            set
            {
                SetProperty(ref this._SetApprSupervisorId, value, "Set_Appr_Supervisor_Id");
            }
        }

        public string Set_Appr_Supervisor_Value
        {
            get { return this._SetApprSupervisorValue; }
            set
            {
                SetProperty(ref this._SetApprSupervisorValue, value, "Set_Appr_Supervisor_Value");
            }
        }

        public decimal User_Id
        {
            get { return this._UserId; }
            set
            {
                SetProperty(ref this._UserId, value, "User_Id");
            }
        }




    }
}
