/*
 * The contract Logger forwards to and NLogLogger implements, with IsLogOn letting callers skip
 * building messages.
 */
using System;

namespace LorbeZo.Diagnostic
{
    internal interface ILogger
    {
        bool IsLogOn();

        void WriteError(string message);

        void WriteError(Exception exception);

        void WriteError(Exception exception, string message);

        void WriteWarning(string message);

        void WriteWarning(Exception exception, string message);

        void WriteInformation(string message);
    }
}
