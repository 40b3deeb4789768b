namespace LorbeZo.Diagnostic
{
    using System;

    /// <summary>
    /// Внутренний интерфейс логгера
    /// </summary>
    internal interface ILogger
    {
        /// <summary>
        /// Вернет true если логгирование включено: файл настроек существует
        /// </summary>
        bool IsLogOn();

        /// <summary>
        /// Записывает сообщение в категории Error
        /// </summary>
        /// <param name="message">Сообщение для записи</param>
        void WriteError(string message);
        /// <summary>
        /// Writes the exception itself with no extra message.
        /// </summary>
        void WriteError(Exception exception);
        void WriteError(Exception exception, string message);
        void WriteWarning(string message);
        void WriteWarning(Exception exception, string message);
        /// <summary>
        /// Information entries reach the file only when the minimum level is Info or lower.
        /// </summary>
        void WriteInformation(string message);
    }
}
