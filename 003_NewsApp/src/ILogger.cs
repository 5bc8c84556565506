/*
 * Logging contract with In and Out calls, plus Debug, Warning and Info messages and Error for
 * exceptions.
 */
using System;

namespace NewsApp
{
    public interface ILogger
    {
        void In();

        void Out();

        void Debug(string message);

        void Warning(string message);

        void Info(string message);

        void Error(Exception exc);
    }
}
