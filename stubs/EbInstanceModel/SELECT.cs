// Stand-in for the steel engine's early-binding instance model (EbInstanceModel): base of EXPRESS select values; Value holds the selected entity or defined-type value.
namespace EbInstanceModel
{
    public abstract class SELECT
    {
        protected SELECT() { }
        protected SELECT(object value) { Value = value; }

        public object Value { get; set; }
    }
}
