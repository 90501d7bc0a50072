using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
 //# Additional CustomUsing
//# End( CustomUsing )
 //# Package
namespace SELTENIX.ERP.Biblioteka.Interfaces 
{
/// <summary>
/// Element type with every element that uses it.
/// </summary>
public interface IbibTypElementu:IbibTypElementuDal
{
 //# ClassHeaderAdd
#region tomy
#endregion
    System.Collections.Generic.IList<IbibElement> bibElements{ get; set;}
 //# Table.InterfaceMembersAdd
 //# End( Table.InterfaceMembersAdd )
}
}
