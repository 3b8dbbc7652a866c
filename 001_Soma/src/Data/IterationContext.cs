namespace Soma.Data
{
    /// <summary>
    /// Handed to each call of an iteration callback.
    /// </summary>
    public class IterationContext
    {
        /// <summary>
        /// Set by the callback to stop the iteration after the current element.
        /// </summary>
        public bool IsExited { get; set; }
    }
}
