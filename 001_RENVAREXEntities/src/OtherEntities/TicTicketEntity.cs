/*
 * Bundles a list of TicketEntity rows with a list of TicBusChairsEntity rows in one bindable
 * object. The constructor creates both collections empty so either can be filled directly, and no
 * code here pairs items across the two lists.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using System.Collections.ObjectModel;

namespace  RENVAREX.Entities.OtherEntities
{
    public class TicTicketEntity : BaseNotifyPropertyChanged
    {
        ObservableCollection<TicketEntity> _ObsTicketEntity;
        ObservableCollection<TicBusChairsEntity> _ObsTicBusChairsEntity;

        public ObservableCollection<TicketEntity> ObsTicketEntity { get { return _ObsTicketEntity; } set { SetProperty(ref _ObsTicketEntity, value); } }
        public ObservableCollection<TicBusChairsEntity> ObsTicBusChairsEntity { get { return _ObsTicBusChairsEntity; } set { SetProperty(ref _ObsTicBusChairsEntity, value); } }

        public TicTicketEntity()
        {
            _ObsTicketEntity = new ObservableCollection<TicketEntity>();
            _ObsTicBusChairsEntity = new ObservableCollection<TicBusChairsEntity>();
        }
    }
}
