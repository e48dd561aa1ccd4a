/*
 * Two ApplicationException types with fixed messages, one for bad data and one for an invalid
 * parameter.
 */
namespace SevenZip
{
    using System;
using System.Runtime.CompilerServices;

    internal class DataErrorException : ApplicationException
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataErrorException() : base("Data Error")
        {
        }
    }

    internal class InvalidParamException : ApplicationException
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public InvalidParamException() : base("Invalid Parameter")
        {
        }
    }
}
