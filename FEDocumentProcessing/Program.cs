using System;
using System.Collections.Generic;
using System.Linq;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.CoreLibrary
{
    /// <summary>
    /// The document processing run that FEService.ExecuteInvoiceProcessing starts:
    /// [/phase: sending|receiving|all [/id: id1|id2]]. Under the run lock it runs the phases in
    /// their Order; the settings are those of the service beside it.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            RunningOption option = RunningOption.Instance;
            option.Initialize(args);
            var signal = new ElabDocSignal();
            if (signal.IsRunning())
                return 1;
            signal.Running(true);
            try
            {
                var phases = new List<IPhase>();
                if (option.Sending())
                {
                    phases.Add(new Signing(option.DocumentIds));
                    phases.Add(new Sending(option.DocumentIds));
                }
                if (option.Receiving())
                {
                    phases.Add(new ReceivingAlbenix());
                    phases.Add(new ReceivingFEPA());
                }
                if (option.All())
                    phases.Add(new Freezing());
                foreach (IPhase phase in phases.OrderBy(p => p.Order))
                {
                    Console.WriteLine("Fase " + phase.Name);
                    phase.Execute();
                    (phase as IDisposable)?.Dispose();
                    signal.UpdateProgressDate();
                }
            }
            finally
            {
                signal.Running(false);
            }
            return 0;
        }
    }
}
