namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The compiler's attribute, which netstandard2.0 lacks: among the overloads that fit a call,
    /// the C# 13 compiler drops those of lower priority before it picks the best.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class OverloadResolutionPriorityAttribute : Attribute
    {
        public OverloadResolutionPriorityAttribute(int priority)
        {
            this.Priority = priority;
        }

        public int Priority { get; }
    }
}
