using System;

namespace MessageLogger
{
    public class CodeEventDescriptor
    {
        public enum CodeEventType { Directive, DataCompare }

        public static readonly string[] CodeEventTypeString = new string[] { "Directive", "DataCompare" };

        public static readonly char _sep = '$';
        private static readonly int nSerializedProps = 5;

        public CodeEventType CeType {get;set;}

        //For Directive CodeEventType, the name of the component to direct
        // eg, Microwave
        public string ComponentName {get;set;}

        // For Directive CodeEventType, the id of the actual object to direct, (if it has an Id)(useful if there are multiple instances of the same component)
        // This is the instance's internal Id, (not the Id of the prototype/class)
        public string ObjectId {get;set;}

        // for Directive CodeEventType, the name of the method signature to invoke
        // eg AddWater or DecrementSeconds
        public string MethodName {get; set;}

        // if any data in serialized string form is needed by the Directive CodeEventType, store it here
        public string EventData {get;set;}

        public string AsString
        {
            get
            {
               // Leads with the separator, giving six pieces; FromString drops that lead so five
               // remain. For example, Directive, Microwave, 7, AddWater, 3 gives
               // "$Directive$Microwave$7$AddWater$3".
               return _sep+CodeEventTypeString[(int)this.CeType]+_sep+this.ComponentName+_sep+this.ObjectId+_sep+MethodName+_sep+EventData;
            }
        }

        public static CodeEventDescriptor FromString(string serializedDesc)
        {
            // need to strip off separator if it starts with it
            String leadingSeparator = _sep.ToString();
            if(serializedDesc.StartsWith(leadingSeparator))
            {
                serializedDesc = serializedDesc.Substring(leadingSeparator.Length);
            }
            // A '$' inside any field adds a piece and makes the parse fail with null.
            string[] fields = serializedDesc.Split(new Char[]{_sep});
            // Exactly five fields are required; any other count returns null instead of throwing.
            if(fields.Length != nSerializedProps )
            {
                return null;
            }
            // Any type text other than "Directive" parses as DataCompare, so unknown types are not
            // rejected.
            CodeEventType cet = ((("Directive" == fields[0])? CodeEventType.Directive: CodeEventType.DataCompare));
            return new CodeEventDescriptor()
            {
                CeType = cet,
                ComponentName = fields[1],
                ObjectId = fields[2],
                MethodName = fields[3],
                EventData = fields[4] 

            };
        }

        public static bool IsEventDescriptor(string s)
        {
            // Throws on a null string, because FromString calls StartsWith on it.
            return(null != MessageLogger.CodeEventDescriptor.FromString(s));
        }
    }
}
