/*
 * Holds three decimal identifiers, each written through the inherited SetProperty with its field
 * passed by reference and the property's name as text, so change detection and notification are
 * left to BaseNotifyPropertyChanged. Being non-nullable, each field reads 0 until set.
 */
using RENVAREX.BaseClasses;
using RENVAREX.Entities;

namespace RENVAREX.Entities.Setting
{
    public class LogUserApprovalsSupervisor : BaseNotifyPropertyChanged
    {
        private decimal _LogUserApprovalsSupervisorId;
        private decimal _UserId;
        private decimal _UserIdSupervisor;

        public decimal Log_User_Approvals_Supervisor_Id
        {
            get { return _LogUserApprovalsSupervisorId; }
            set { SetProperty(ref _LogUserApprovalsSupervisorId, value, "Log_User_Approvals_Supervisor_Id"); }
        }

        public decimal User_Id
        {
            get { return _UserId; }
            set { SetProperty(ref _UserId, value, "User_Id"); }
        }

        public decimal User_Id_Supervisor
        {
            get { return _UserIdSupervisor; }
            set { SetProperty(ref _UserIdSupervisor, value, "User_Id_Supervisor"); }
        }
    }
}
