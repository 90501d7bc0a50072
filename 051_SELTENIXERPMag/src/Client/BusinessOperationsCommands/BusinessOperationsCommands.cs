using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.UiExtenders;
using SELTENIX.Core.Client.Views;
using SELTENIX.Core.Client.Views.Controls;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Controls;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.Client.BusinessOperationsCommands
{
}
