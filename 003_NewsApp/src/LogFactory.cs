/*
 * Hands out loggers through a replaceable factory. Until one is set, a factory is created on first
 * use, and it returns a single shared logger whose methods do nothing.
 */
using System;

namespace NewsApp
{
    public static class LogFactory
    {
        private static ILoggerFactory _factoryImpl;
        public static ILoggerFactory FactoryImpl
        {
            get
            {
                // Assigning null resets to this default factory at the next read.
                return _factoryImpl ?? (_factoryImpl = new EmptyLoggerFactory());
            }
            set
            {
                _factoryImpl = value;
            }
        }

        public static ILogger Create(Type type)
        {
            return FactoryImpl.Create(type);
        }
    }
   
    /// <summary>
    /// Пустой не работающий логгер.
    /// </summary>
    public class EmptyLogger : ILogger
    {
        public void In()
        {
        }

        public void Out()
        {
        }

        public void Debug(string message)
        {
        }

        public void Warning(string message)
        {
        }

        public void Info(string message)
        {
        }

        public void Error(Exception exc)
        {
        }
    }


    /// <summary>
    /// Пустая не работающая фабрика логгеров
    /// </summary>
    public class EmptyLoggerFactory : ILoggerFactory
    {
        /// <summary>
        /// Static, so every call to Create returns this same instance whatever type is passed.
        /// </summary>
        private static EmptyLogger _stub = new EmptyLogger();

        public ILogger Create(Type type)
        {
            return _stub;
        }
    }

}
