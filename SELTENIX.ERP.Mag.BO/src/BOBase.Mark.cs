namespace SELTENIX.ERP.Mag.BO
{
    public abstract partial class BOBase<T>
    {
        /// <summary>Oznacza obiekt jako nowy (do wstawienia przy zapisie).</summary>
        public new void MarkNew()
        {
            base.MarkNew();
        }

        /// <summary>Oznacza obiekt jako odczytany z bazy (zapis go aktualizuje, nie wstawia).</summary>
        public new void MarkOld()
        {
            base.MarkOld();
        }

        /// <summary>Oznacza obiekt jako zmieniony (do zapisu).</summary>
        public new void MarkDirty()
        {
            base.MarkDirty();
        }
    }
}
