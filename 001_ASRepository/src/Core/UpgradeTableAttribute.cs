using System;

namespace ASRepository
{
    /// <summary>
    /// Marks a DatabaseSchemaUpdater method as the step that takes TableName from FromVersion to
    /// the next version.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class UpgradeTableAttribute : Attribute
    {
        public UpgradeTableAttribute(string tableName, int fromVersion)
        {
            TableName = tableName;
            FromVersion = fromVersion;
        }

        public string TableName { get; private set; }
        public int FromVersion { get; private set; }
    }
}
