using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
 //# Additional CustomUsing
//# End( CustomUsing )
 //# Package
namespace SELTENIX.ERP.Biblioteka.Interfaces 
{
/// <summary>
/// Link row joining one element to one business record, with navigation back to the element.
/// </summary>
public interface IbibInterElementObiekt:IbibInterElementObiektDal
{
 //# ClassHeaderAdd
#region tomy
#endregion
    IbibElement bibElement{ get; set;}
 //# Table.InterfaceMembersAdd
 //# End( Table.InterfaceMembersAdd )
}
}
