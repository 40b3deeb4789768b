namespace QuanoTec.FE.CoreLibrary
{
    using System.Collections.Generic;
    using System.Linq;

    internal class RunningOption
    {
        private static RunningOption instance;

        private RunningOption()
        {
            this.Phases = RunningPhases.All;
        }

        internal static RunningOption Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new RunningOption();
                }

                return instance;
            }
        }

        internal void Initialize(string[] args)
        {
            // Options are read only when "/phase:" is the first argument and its value is a
            // separate argument; otherwise all phases run and DocumentIds stays null.
            if (args != null && args.Count() > 1 && args[0] == "/phase:")
            {
                // An unrecognised phase value leaves the current phase unchanged.
                if (args[1] == "sending")
                {
                    this.Phases = RunningPhases.Sending;
                }
                else if (args[1] == "receiving")
                {
                    this.Phases = RunningPhases.Receiving;
                }
                else if (args[1] == "all")
                {
                    this.Phases = RunningPhases.All;
                }

                // "/id:" is recognised only in third place, after a phase; "a|b" yields two
                // identifiers.
                if (args.Count() > 3 && args[2] == "/id:")
                {
                    this.DocumentIds = args[3].Split('|');
                }
            }
        }

        internal RunningPhases Phases { get; private set; }

        internal bool Sending()
        {
            return (this.Phases == RunningPhases.Sending || this.Phases == RunningPhases.All);
        }

        internal bool Receiving()
        {
            return (this.Phases == RunningPhases.Receiving || this.Phases == RunningPhases.All);
        }

        internal bool All()
        {
            return (this.Phases == RunningPhases.All);
        }

        internal IEnumerable<string> DocumentIds { get; private set; }
    }
}
