// Stand-in for the CAD host API: a progress report of a long host operation (position within a range).

namespace Autodesk.Revit.DB.Events
{
    public class ProgressChangedEventArgs : RevitAPISingleEventArgs
    {
        public ProgressChangedEventArgs(string caption, int lowerRange, int upperRange, int position)
        {
            Caption = caption; LowerRange = lowerRange; UpperRange = upperRange; Position = position;
        }

        public string Caption { get; private set; }
        public int LowerRange { get; private set; }
        public int UpperRange { get; private set; }
        public int Position { get; private set; }
    }
}
