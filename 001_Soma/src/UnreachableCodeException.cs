using System;

namespace Soma
{
    /// <summary>
    /// Thrown where the code should never arrive, such as when no entity set name resolves.
    /// </summary>
    public class UnreachableCodeException : Exception
    {
    }
}
