namespace RENVAREX.Silverlight.Inv
{
    /// <summary>
    /// The reports pgRepInventory shows: its screen type is one of these names (the menu item is
    /// "mnu" + the name).
    /// </summary>
    public enum RepType
    {
        RepInventory,
        RepInventoryTotal,
        RepItemMovement,
        RepLimitOrderQuantity,
        RepExpDate,
        RepSaleReservation,
        RepVouchersMovement,
        RepTax,
        ItemContract,
        RepItemSerials
    }
}
