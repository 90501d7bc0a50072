namespace SELTENIX.ERP.Mag.BO.Custom.statusy
{
    /// <summary>Fixed order statuses (staStatus.IdStatusu) the code names: 4 - cancelled.</summary>
    public enum OrderStatusEnumValues : long
    {
        Anulowane = 4,
    }
}
