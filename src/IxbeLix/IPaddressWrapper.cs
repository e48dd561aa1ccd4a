/*
 * Holds an IPEndPoint together with a Boolean isTried flag as one value type.
 */
using System;
using System.Net;

namespace IxbeLix
{
    internal struct IPaddressWrapper
    {
        public IPEndPoint ipPoint;
        public Boolean isTried;
    }
}
