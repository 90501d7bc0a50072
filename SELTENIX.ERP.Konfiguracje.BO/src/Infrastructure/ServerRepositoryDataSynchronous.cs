/*
 * Loads configuration resources on the server side. Configuration-key, parameter type, parameter
 * operator and localization documents are fetched through the repository access layer and turned
 * into XmlDocument instances by the resource reader. The parameter configuration list is fetched
 * once and shared by the type and operator enumerations, while configuration keys are fetched
 * again on each property read. The enumerate methods are lazy iterators that pick resources by a
 * case-insensitive name prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces.Configuration;
using System.Xml;
using SELTENIX.Core.Interfaces;
using System.Collections;

namespace SELTENIX.ERP.Konfiguracje.BO.Infrastructure
{
    public class ServerRepositoryDataSynchronous : IRepositoryDataSynchronous
    {
        IEnumerable<RepositoryItemContainer> _paramsConfigurationItems;

        public IEnumerable<XmlDocument> ConfigurationKeys
        {
            get { return EnumerateConfigurationKeys(RepositoryAccess.ServerSideGetResources("ConfigurationKeys")); }
        }

        public IEnumerable<RepositoryItemContainer> ParamsConfigurationItems
        {
            get
            {
                // Fetched on first read and kept for the life of the instance, so later reads of
                // ParamsTypes and ParamsOperators reuse the same resource list.
                if (_paramsConfigurationItems == null)
                {
                    _paramsConfigurationItems = RepositoryAccess.ServerSideGetResources("ParamsConfiguration");
                }
                return _paramsConfigurationItems;
            }
        }

        public IEnumerable<XmlDocument> ParamsTypes
        {
            get { return EnumerateParameterTypes(ParamsConfigurationItems); }
        }

        public IEnumerable<XmlDocument> ParamsOperators
        {
            get { return EnumerateParameterOperators(ParamsConfigurationItems); }
        }

        public static IEnumerable<XmlDocument> EnumerateConfigurationKeys(IEnumerable<RepositoryItemContainer> list)
        {
            // Reading happens only while the result is enumerated, and each new enumeration reads
            // the files again; a resource that does not read as an XmlDocument is yielded as null.
            foreach (var r in list)
            {
                if (r.Name.ToLower().StartsWith(@"configurationkeys"))
                {
                    XmlDocument xml = ResourceReader.ReadResource(r.File) as XmlDocument;
                    yield return xml;
                }
            }
        }

        public static IEnumerable<XmlDocument> EnumerateParameterTypes(IEnumerable<RepositoryItemContainer> list)
        {
            foreach (var r in list)
            {
                if (r.Name.ToLower().StartsWith(@"types"))
                {
                    XmlDocument xml = ResourceReader.ReadResource(r.File) as XmlDocument;
                    yield return xml;
                }
            }
        }

        public static IEnumerable<XmlDocument> EnumerateParameterOperators(IEnumerable<RepositoryItemContainer> list)
        {
            foreach (var r in list)
            {
                if (r.Name.ToLower().StartsWith(@"operators"))
                {
                    XmlDocument xml = ResourceReader.ReadResource(r.File) as XmlDocument;
                    yield return xml;
                }
            }
        }

        public XmlDocument GetLocalization(string langSymbol)
        {
            // Looks up the resource named Localization followed by the symbol, for example "pl"
            // gives Localization.pl, and returns null when none exists.
            var r = RepositoryAccess.ServerSideGetResources("Localizations", @"Localization." + langSymbol).FirstOrDefault();
            if (r == null) return null;
            return ResourceReader.ReadResource(r.File) as XmlDocument;
        }
        public IEnumerable<XmlDocument> GetDocuments(string path,string searchPattern)
        {
            // Reuses the configuration-key prefix filter, so only resources under the path whose
            // names start with configurationkeys are returned.
            return EnumerateConfigurationKeys(RepositoryAccess.ServerSideGetResources(path));
        }
    }
}
