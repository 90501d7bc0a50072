using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client.Editors;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using System.IO.Compression;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
}
