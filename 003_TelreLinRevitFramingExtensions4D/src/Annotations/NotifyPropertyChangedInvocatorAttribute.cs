using System;

namespace TelreLin.Revit.FramingExtensions4D.Annotations
{
    /// <summary>
    /// Marks the method that raises PropertyChanged for its caller.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
