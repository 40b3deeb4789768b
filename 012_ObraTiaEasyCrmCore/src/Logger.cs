/*
 * Configures log4net in code. The root logger gets a size-rolling file appender and an in-memory
 * appender, then its level is set and the repository is marked configured.
 */
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Core;
using log4net.Repository.Hierarchy;
using System.IO;

namespace ObraTia.EasyCrm.Core
{
    public class Logger
    {







        public static void Setup(string fileName, Level level)
        {
            Hierarchy h = (Hierarchy)LogManager.GetRepository();

            PatternLayout patternLayout = new PatternLayout();
            // Level is padded to seven characters, and exceptions are appended after the message
            // line.
            patternLayout.ConversionPattern = "%date %-7.level - %message%newline%exception";
            patternLayout.ActivateOptions();

            RollingFileAppender rollingFileAppender = new RollingFileAppender();
            rollingFileAppender.AppendToFile = true;
            rollingFileAppender.File = fileName;
            rollingFileAppender.Layout = patternLayout;
            // Rolls when the file reaches 50MB, keeping five older files besides the current one.
            rollingFileAppender.MaxSizeRollBackups = 5;
            rollingFileAppender.MaximumFileSize = "50MB";
            rollingFileAppender.RollingStyle = RollingFileAppender.RollingMode.Size;
            rollingFileAppender.StaticLogFileName = true;
            rollingFileAppender.ActivateOptions();
            // Each call adds new appenders to root, so calling Setup twice writes every line
            // twice.
            h.Root.AddAppender(rollingFileAppender);

            MemoryAppender m = new MemoryAppender();
            m.ActivateOptions();
            h.Root.AddAppender(m);

            h.Root.Level = level;
            h.Configured = true;
        }
    }
}
