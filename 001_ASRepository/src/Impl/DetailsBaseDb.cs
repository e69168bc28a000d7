/*
 * Sets up the Entity Framework Code First context for the details-settings database. BuildModel
 * adds each entity type to the model and then sets five optional one-to-many relations with
 * explicit foreign key properties. It also registers the shared initializer from
 * RepositorySettings for this context type. OnModelCreating only hands off to BuildModel, so
 * Entity Framework's own model building and direct calls to BuildModel both see the same
 * definition. Both constructors just pass the connection, and optionally a precompiled model, on
 * to ASDbContext.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using CalnoVo;
using CalnoVo.ValvonixBase;
using CalnoVo.ValvonixDetailsBase;

namespace ASRepository.Impl 
{
    /// <summary>
    /// real implementation of repository context for ValvonixDetailsBase.mdb - database representing
    /// most of the user access point (via AscroniZer) settings (as view settings, construction and detail
    /// types, templates for dimensioning, and others)
    /// </summary>
    internal class DetailsBaseDb : ASDbContext
    {
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="dbConn">database connection to be used to find data structure / create etc database of types used</param>
        public DetailsBaseDb(DbConnection dbConn)
            : base(dbConn)
        {
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="dbConn">database connection to be used to find data structure / create etc database of types used</param>
        /// <param name="dcm">precompiled model definition</param>
        public DetailsBaseDb(DbConnection dbConn, DbCompiledModel dcm)
          : base(dbConn, dcm)
        {
        }

        /// <summary>
        /// override of context method - definition of access to
        /// NOTE - database is created using this defition (based on Code First approach)
        /// </summary>
        /// <param name="modelBuilder"></param>
        public override void BuildModel(DbModelBuilder modelBuilder)
        {
            // Each bare Entity call adds the type to the model using default conventions, even
            // though the context has no DbSet property for it. ASRepository gets its set through
            // context.Set<T>(), so a type left out of this list cannot be queried and Set<T>()
            // throws InvalidOperationException. Calling Entity<T>() a second time below returns
            // the same configuration, so the relation setup adds to these registrations rather
            // than replacing them.
            modelBuilder.Entity<INFO>();
            modelBuilder.Entity<DetAcadSetting>();
            modelBuilder.Entity<DetAnnotationTypeContent>();
            modelBuilder.Entity<DetailAreaType>();
            modelBuilder.Entity<DetailDepthPosition>();
            modelBuilder.Entity<DetailOrientation>();
            modelBuilder.Entity<DetailProcessScaleOverride>();
            modelBuilder.Entity<DetailProcessSelection>();
            modelBuilder.Entity<DetailProcessSort>();
            modelBuilder.Entity<DetProcStepPrecondition>();
            modelBuilder.Entity<DetailReferenceAxi>();
            modelBuilder.Entity<DetailStyleOverride>();
            modelBuilder.Entity<DetailVisibilityStatu>();
            modelBuilder.Entity<DetExternalObject>();
            modelBuilder.Entity<DetExternalObjectPropertyMap>();
            modelBuilder.Entity<DetGeometricRestriction>();
            modelBuilder.Entity<DetLeaderStyle>();
            modelBuilder.Entity<DetModelType>();
            modelBuilder.Entity<DetObjQualifierFilter>();
            modelBuilder.Entity<DetObjQualifier>();
            modelBuilder.Entity<DetObjSelectionStrategy>();
            modelBuilder.Entity<DetOrdinateDimType>();
            modelBuilder.Entity<DetOrdinatePosition>();
            modelBuilder.Entity<DetOrdinateReference>();
            modelBuilder.Entity<DetRequestLinearDirection>();
            modelBuilder.Entity<DetRequestType>();
            modelBuilder.Entity<DetRole>();
            modelBuilder.Entity<DetRunningDimensionTextAlignment>();
            modelBuilder.Entity<DetViewArrangeDirection>();
            modelBuilder.Entity<DetViewCompassLocation>();
            modelBuilder.Entity<DetViewDimGeomRestrictionBitmap>();
            modelBuilder.Entity<DetViewDimPointtype>();
            modelBuilder.Entity<DetViewDimSum>();
            modelBuilder.Entity<DetViewSelectMode>();
            modelBuilder.Entity<DetViewSystemSource>();
            modelBuilder.Entity<DetVwDimGeomRestriction>();
            modelBuilder.Entity<DetVwDimParentRelaPosRestriction>();
            modelBuilder.Entity<GridReferenceTokenFormat>();
            modelBuilder.Entity<DetCoordSystemSelector>();
            modelBuilder.Entity<ClippingGap>();
            modelBuilder.Entity<ClippingType>();
            modelBuilder.Entity<WizardStep>();
            modelBuilder.Entity<WizardControl>();
            modelBuilder.Entity<TextSize>();
            modelBuilder.Entity<BeamPositionCalculation>();

            // add flavour references
            // DetailReferenceAxi.DetViewDimGeomRestrictionBitmaps
            modelBuilder.Entity<DetailReferenceAxi>()
                            .HasMany(e => e.DetViewDimGeomRestrictionBitmaps)
                            .WithOptional(e => e.DetailReferenceAxi)
                            .HasForeignKey(e => e.DetailReferenceAxis);

            // DetExternalObject.DetExternalObjectPropertyMaps
            modelBuilder.Entity<DetExternalObject>()
                            .HasMany(e => e.DetExternalObjectPropertyMaps)
                            .WithOptional(e => e.DetExternalObject)
                            .HasForeignKey(e => e.ExternalObjectID);

            // DetModelType.DetObjQualifiers
            modelBuilder.Entity<DetModelType>()
                            .HasMany(e => e.DetObjQualifiers)
                            .WithOptional(e => e.DetModelType)
                            .HasForeignKey(e => e.ModelType);

            // DetRole.DetObjQualifiers
            modelBuilder.Entity<DetRole>()
                            .HasMany(e => e.DetObjQualifiers)
                            .WithOptional(e => e.DetRole)
                            .HasForeignKey(e => e.RoleInDetail);

            // DetVwDimGeomRestriction.DetViewDimGeomRestrictionBitmaps
            modelBuilder.Entity<DetVwDimGeomRestriction>()
                            .HasMany(e => e.DetViewDimGeomRestrictionBitmaps)
                            .WithOptional(e => e.DetVwDimGeomRestriction)
                            .HasForeignKey(e => e.DetVwDimPointGeomRestriction);

            // The same RepositorySettings.Instance.Initializer object is cast to a different
            // generic interface in each context class. The explicit cast works only if that object
            // implements IDatabaseInitializer<DetailsBaseDb>; otherwise model building fails with
            // InvalidCastException. SetInitializer is static and keyed by context type, so it
            // affects every DetailsBaseDb instance.
            Database.SetInitializer((IDatabaseInitializer<DetailsBaseDb>)RepositorySettings.Instance.Initializer);

        }

        /// <summary>
        /// Entity Framework calls this while it builds the model for this context type and caches
        /// the result, so BuildModel does not run again for each new context instance.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Keeping the whole definition in the public BuildModel lets code outside the context
            // apply the same configuration to its own DbModelBuilder, so the two model paths
            // cannot drift apart.
            BuildModel(modelBuilder);
        }
    }
}
