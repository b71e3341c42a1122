/*
 * Groups one registration row, its detail collection and a collection of deleted-entity info into
 * a single object. These are plain auto-properties, and each is null until assigned.
 */
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Models
{
    public class pgInstRegistrationDd_ReValArg
    {

        public ObservableCollection<DeletedEntityInfo> ObsDeletedEntitiesInfo { get; set; }
        public InstRegistrationDRowEntity InstRegistrationDRowEntity { get; set; }
        public ObservableCollection<InstRegistrationDdEntity> ObsInstRegistrationDdEntity { get; set; }
        
    }
}
