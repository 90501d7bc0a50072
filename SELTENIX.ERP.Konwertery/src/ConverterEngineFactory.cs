/*
 * Builds a ConverterEngine around the given converter and registers one processing step for each
 * business data kind, giving each step a new Guid. While the steps are added, the engine is held
 * in a static field, and each Create call replaces that field. Call Create one call at a time, so
 * the steps go into the engine that call returns.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konwertery.WFMagWin;
using SELTENIX.ERP.Konwertery.WFMagDos;
using SELTENIX.ERP.Konwertery.Optima;
using SELTENIX.ERP.Konwertery.SubiektGT;

namespace SELTENIX.ERP.Konwertery
{
    public static class ConverterEngineFactory
    {
        static ConverterEngine service;

        public static ConverterEngine Create(IDataConverter converter)
        {
            service = new ConverterEngine();
            service.Converter = converter;
            MakeProcessingConvert();

            return service;
        }

        private static void MakeProcessingConvert()
        {
            // Steps are stored in Processors under their DataKind. A step whose kind is already
            // present replaces the earlier one.
            AddProcessingConvert(new ProcessingConvertMagazyny());
            AddProcessingConvert(new ProcessingConvertTypyCen());
            AddProcessingConvert(new ProcessingConvertJednoskiMiary());
            AddProcessingConvert(new ProcessingConvertGrupyTowarowe());
            AddProcessingConvert(new ProcessingConvertKontrahenci());
            AddProcessingConvert(new ProcessingConvertTowary());
            AddProcessingConvert(new ProcessingConvertGrupyKontrahentow());
            AddProcessingConvert(new ProcessingConvertPracownicy());
            AddProcessingConvert(new ProcessingConvertKontakty());
            AddProcessingConvert(new ProcessingConvertRozrachunki());
            AddProcessingConvert(new ProcessingConvertBO());
        }

        private static void AddProcessingConvert(IProcessingConvertEnumerator processing)
        {
            // This Guid is the step's ProcessingId. The base step passes it with its progress
            // updates and with the command it sends to the server.
            processing.ProcessingId = Guid.NewGuid();
            service.Processors[processing.DataKind] = processing;
        }
    }
}
