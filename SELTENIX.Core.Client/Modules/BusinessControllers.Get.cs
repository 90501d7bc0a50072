namespace SELTENIX.Core.Client.Business.Interfaces
{
    public partial class BusinessControllers
    {
        /// <summary>Nowy kontroler typu biznesowego <typeparamref name="T"/> (null, gdy typ go nie ma).</summary>
        public IBusinessController Get<T>()
        {
            return this[typeof(T)];
        }
    }
}
