/*
 * Creates an ILogger for the given type.
 */
using System;

namespace NewsApp
{
    public interface ILoggerFactory
    {
        ILogger Create(Type type);
    }
}
