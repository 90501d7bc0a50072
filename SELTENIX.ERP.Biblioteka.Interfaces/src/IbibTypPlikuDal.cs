/*
 * Declares a file type row keyed by a read-only int, which pairs an extension string with a name
 * and thumbnail bytes.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
 //# Additional CustomUsing
//# End( CustomUsing )
 //# Package
namespace SELTENIX.ERP.Biblioteka.Interfaces 
{
public interface IbibTypPlikuDal
{
 //# ClassHeaderAdd
#region 
#endregion
     int IdTypuPliku { get; }  
     string Rozszerzenie { get; set; } 
     string Nazwa { get; set; } 
     byte[] Miniatura { get; set; } 
 //# Table.IbibTypPliku.InterfaceMembersAdd
 //# End( Table.IbibTypPliku.InterfaceMembersAdd )
}
}
