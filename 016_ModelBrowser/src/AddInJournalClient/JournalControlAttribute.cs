using System;

namespace AddInJournalClient
{
    /// <summary>
    /// Declares that the marked WPFJournalControl records the actions of controls of
    /// the given type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class JournalControlAttribute : Attribute
    {
        public JournalControlAttribute(Type controlType)
        {
            ControlType = controlType;
        }

        public Type ControlType { get; private set; }
    }
}
