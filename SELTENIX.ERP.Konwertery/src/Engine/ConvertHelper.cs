namespace SELTENIX.ERP.Konwertery.Engine
{
    /// <summary>
    /// Gives a converted object the defaults of a new record of its kind (see DefaultValuesSetterController).
    /// </summary>
    public static class ConvertHelper
    {
        private static readonly DefaultValuesSetterController controller = new DefaultValuesSetterController();

        public static void SetDefaultValues(this object objectToSet)
        {
            controller.SetDefaultValuesForObject(objectToSet);
        }
    }
}
