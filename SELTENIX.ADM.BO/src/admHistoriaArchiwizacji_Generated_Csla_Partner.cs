/*
 * Exposes Podmiot through the IadmHistoriaArchiwizacji interface; the setter casts to admPodmiot,
 * so assigning any other IadmPodmiot implementation throws InvalidCastException.
 */
namespace SELTENIX.ADM.BO
{
    public partial class admHistoriaArchiwizacji
    {
        #region " IadmHistoriaArchiwizacji Members "

        SELTENIX.ADM.Interfaces.IadmPodmiot SELTENIX.ADM.Interfaces.IadmHistoriaArchiwizacji.Podmiot
        {
            get { return this.Podmiot; }
            set { this.Podmiot = (SELTENIX.ADM.BO.admPodmiot)value; }
        }


        #endregion

    }
}
