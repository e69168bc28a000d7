// Stand-in for the steel engine's early-binding instance model (EbInstanceModel): an entity instance of the model; creating one numbers it (EIN) in the current model.
namespace EbInstanceModel
{
    public class P21Instance
    {
        protected P21Instance()
        {
            EIN = EarlyBindingInstanceModel.Add(this);
        }

        /// <summary>Entity instance number (the #n of the STEP file).</summary>
        public uint EIN { get; private set; }

        /// <summary>True for an instance computed from a derived attribute rather than stored in the model.</summary>
        public bool IsDerived { get; set; }
    }
}
