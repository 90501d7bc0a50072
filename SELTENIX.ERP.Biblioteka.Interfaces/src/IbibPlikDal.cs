/*
 * Declares a stored file's columns: its name and path, the raw bytes with their size as a long, an
 * extension, and two optional timestamps.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
 //# Additional CustomUsing
//# End( CustomUsing )
 //# Package
namespace SELTENIX.ERP.Biblioteka.Interfaces 
{
public interface IbibPlikDal
{
 //# ClassHeaderAdd
#region 
#endregion
     long IdPliku { get; set; } 
     string NazwaPliku { get; set; } 
     string SciezkaDoPliku { get; set; } 
     byte[] Plik { get; set; } 
     long RozmiarPliku { get; set; } 
     /// <summary>
     /// Both dates are nullable, so a file record can exist without either timestamp.
     /// </summary>
     System.Nullable<System.DateTime> DataUtworzeniaPliku { get; set; } 
     System.Nullable<System.DateTime> DataOstatniejModyfikacji { get; set; } 
     string Rozszerzenie { get; set; } 
 //# Table.IbibPlik.InterfaceMembersAdd
 //# End( Table.IbibPlik.InterfaceMembersAdd )
}
}
