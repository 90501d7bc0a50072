/*
 * Declares interfaces for tags, vertical tag links and horizontal tag rows, and attaches them to
 * the partial classes. The partial declarations here add no members, so each property must be
 * provided by the class's other parts.
 */
using System.Data.Linq;

namespace  SELTENIX.ERP.Tag.BO
{
	public interface ItagTag
	{
        long IdTagu { get;}
        string Nazwa { get; set; }
        long? TableId { get; set; }
        byte CzySystemowy { get; set; }
        tagInterWertykalnys tagInterWertykalnys { get; set; }


	}

    public interface ItagInterWertykalny
    {
        /// <summary>
        /// Pairs a TableId and Id with one tag, through IdTagu and the tagTag reference.
        /// </summary>
        long TableId { get; set; }
        long Id { get; set; }
        long IdTagu { get; set; }
        tagTag tagTag { get; set; }
    }

    public interface ItagInterHoryzontalny
    {
        /// <summary>
        /// Keeps all tags for a TableId and Id in the single string Tagi.
        /// </summary>
        long TableId { get; set; }
        long Id { get; set; }
        string Tagi { get; set; }
    }

	public partial class tagTag : ItagTag
	{
        
	}

    public partial class tagInterWertykalny : ItagInterWertykalny
    {

    }

    public partial class tagInterHoryzontalny : ItagInterHoryzontalny
    {

    }

}
