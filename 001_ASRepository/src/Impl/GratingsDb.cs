/*
 * Defines the Entity Framework context for a gratings database. Its model holds the shared INFO
 * type, version and status types, bar, spacing, connector and master types, and a large set of
 * catalog types, many of whose names contain Standard or Variable. Entity Framework calls
 * OnModelCreating when it first builds the model for this context type, and that delegates to the
 * public BuildModel. BuildModel registers all 138 entity types and then sets the configured
 * database initializer. The model is normally cached per context type, so each later GratingsDb
 * instance reuses it instead of rerunning the registration.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using CalnoVo.ValvonixGratings;

namespace ASRepository.Impl
{
    /// <summary>
    /// (entity framework) context of ValvonixGratings - gratings: maps the entity classes of CalnoVo.ValvonixGratings
    /// and the INFO table.
    /// </summary>
    internal class GratingsDb : ASDbContext
    {
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        public GratingsDb(DbConnection dbConn)
            : base(dbConn)
        {
        }
        /// <summary>
        /// create context with database represented by db connection
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="dcm">precompiled model definition</param>
        public GratingsDb(DbConnection dbConn, DbCompiledModel dcm)
            : base(dbConn, dcm)
        {
        }

        /// <summary>
        /// Registers every entity type of the database; the context builds its model from this.
        /// </summary>
        public override void BuildModel(DbModelBuilder modelBuilder)
        {
            // INFO carries its full namespace because that namespace is not imported here; the
            // other names resolve through the using directives or this file's own namespace.
            modelBuilder.Entity<CalnoVo.ValvonixBase.INFO>();
            // Only types registered here, or reachable from them through navigation properties,
            // are in the model. Set<T>() for any other type throws InvalidOperationException when
            // called, so every new catalog type needs its own line.
            modelBuilder.Entity<ASVersion>();
            // Catalog families often register a Standard and a Variable type with matching
            // suffixes. Each is a separate entity type to the model, so adding one to the Standard
            // side adds nothing to the Variable side, and the reverse.
            modelBuilder.Entity<Amico_Standard_ExpandedMetal_AlFlat>();
            modelBuilder.Entity<Amico_Standard_ExpandedMetal_AlRegular>();
            modelBuilder.Entity<Amico_Standard_ExpandedMetal_Flat>();
            modelBuilder.Entity<Amico_Standard_ExpandedMetal_Regular>();
            modelBuilder.Entity<Amico_Standard_ExpandedMetal_StainlessFlat>();
            modelBuilder.Entity<Amico_Standard_ExpandedMetal_StainlessRegular>();
            modelBuilder.Entity<Amico_Variable_ExpandedMetal_AlFlat>();
            modelBuilder.Entity<Amico_Variable_ExpandedMetal_AlRegular>();
            modelBuilder.Entity<Amico_Variable_ExpandedMetal_Flattened>();
            modelBuilder.Entity<Amico_Variable_ExpandedMetal_Regular>();
            modelBuilder.Entity<Amico_Variable_ExpandedMetal_StainlessFlat>();
            modelBuilder.Entity<Amico_Variable_ExpandedMetal_StainlessRegular>();
            modelBuilder.Entity<Arco_Standard_Perforated_Type_AP_2_30>();
            modelBuilder.Entity<Arco_Standard_Perforated_Type_AP_2_40>();
            modelBuilder.Entity<Arco_Standard_Perforated_Type_AP_2_50>();
            modelBuilder.Entity<Arco_Standard_Perforated_Type_AP_3_40>();
            modelBuilder.Entity<Arco_Standard_Perforated_Type_AP_3_50>();
            modelBuilder.Entity<Arco_Standard_Type_RH_16>();
            modelBuilder.Entity<Arco_Standard_Type_RH_22>();
            modelBuilder.Entity<Arco_Standard_Type_RH_33>();
            modelBuilder.Entity<Asco_Standard>();
            modelBuilder.Entity<Baldassar_Standard_Gradini>();
            modelBuilder.Entity<Baldassar_Standard_Grigliati_Elettrosaldati>();
            modelBuilder.Entity<Baldassar_Standard_Grigliati_Pressati>();
            modelBuilder.Entity<Baldassar_Variable_Grigliati_Elettrosaldati>();
            modelBuilder.Entity<Baldassar_Variable_Grigliati_Pressati>();
            // After INFO the entries follow ordinal name order, where a prefix sorts before its
            // longer forms. For example, BarGrating precedes BarGratingSery, and both come before
            // BearingBarSpacing because 'r' sorts before 'e' is false while "Bar" sorts before
            // "Bea". Insert a new type at its ordinal place.
            modelBuilder.Entity<BarGrating>();
            modelBuilder.Entity<BarGratingSery>();
            modelBuilder.Entity<BearingBarSpacing>();
            modelBuilder.Entity<BearingBarThickness>();
            modelBuilder.Entity<BearingBarWidth>();
            // Not every family has both kinds: this Variable type has no Standard counterpart,
            // just as the Standard-only entry a few lines above has no Variable one.
            modelBuilder.Entity<Coifer_Variable_KOZ>();
            modelBuilder.Entity<CrossBar>();
            modelBuilder.Entity<CrossBarSpacing>();
            modelBuilder.Entity<Diamond_Standard>();
            modelBuilder.Entity<Diamond_Variable>();
            modelBuilder.Entity<EU_Variable_CheckerPlate>();
            modelBuilder.Entity<Elefant_Gratings_Ltd_Standard_PP_Stainless>();
            modelBuilder.Entity<Elefant_Gratings_Ltd_Standard_PP_Type02_Stainless>();
            modelBuilder.Entity<Elefant_Gratings_Ltd_Standard_Treads_Galvanised>();
            modelBuilder.Entity<Elefant_Gratings_Ltd_Variable_PP_Stainless>();
            modelBuilder.Entity<Elefant_Gratings_Ltd_Variable_Treads_Galvanised>();
            modelBuilder.Entity<Fisher_Standard_ExpandedMetal_AlFlat>();
            modelBuilder.Entity<Fisher_Standard_ExpandedMetal_AlRaised>();
            modelBuilder.Entity<Fisher_Standard_ExpandedMetal_Flat>();
            modelBuilder.Entity<Fisher_Standard_ExpandedMetal_Raised>();
            modelBuilder.Entity<Fisher_Variable_ExpandedMetal_AlFlat>();
            modelBuilder.Entity<Fisher_Variable_ExpandedMetal_AlRaised>();
            modelBuilder.Entity<Fisher_Variable_ExpandedMetal_Flat>();
            modelBuilder.Entity<Fisher_Variable_ExpandedMetal_Raised>();
            modelBuilder.Entity<French_Variable_CheckerPlate>();
            modelBuilder.Entity<GIRO>();
            modelBuilder.Entity<Gantois_Standard>();
            modelBuilder.Entity<GratingConnector>();
            modelBuilder.Entity<GratingConnectorType>();
            modelBuilder.Entity<GratingMaterialOption>();
            modelBuilder.Entity<GratingPosition>();
            modelBuilder.Entity<GratingStandardMaster>();
            modelBuilder.Entity<GratingVariableMaster>();
            modelBuilder.Entity<Gridiron_Standard_Gradini>();
            modelBuilder.Entity<Gridiron_Standard_Grigliati_Elettrosaldati>();
            modelBuilder.Entity<Gridiron_Variable_Grigliati_Pressati>();
            // Capitals sort before lower case in this order, so INFOSTATU precedes
            // InfoTableRelation ('N' before 'n').
            modelBuilder.Entity<INFOSTATU>();
            modelBuilder.Entity<InfoTableRelation>();
            modelBuilder.Entity<Interlok_II_Stair_Treads>();
            modelBuilder.Entity<Interlok_II_Standard_SteelGrating>();
            modelBuilder.Entity<Lichtgitter_Standard>();
            modelBuilder.Entity<Lichtgitter_Variable>();
            // This family lists eleven Standard types here, and the Variable block below repeats
            // the same eleven suffixes in the same order.
            modelBuilder.Entity<McNichols_Standard_ExpandedAl>();
            modelBuilder.Entity<McNichols_Standard_ExpandedCarbonSteel>();
            modelBuilder.Entity<McNichols_Standard_ExpandedStainlessSteel>();
            modelBuilder.Entity<McNichols_Standard_GAA_19P4>();
            modelBuilder.Entity<McNichols_Standard_GBB_19P2>();
            modelBuilder.Entity<McNichols_Standard_GCC_15P4>();
            modelBuilder.Entity<McNichols_Standard_GDD_15P2>();
            modelBuilder.Entity<McNichols_Standard_GW_19W4>();
            modelBuilder.Entity<McNichols_Standard_GW_2_19W2>();
            modelBuilder.Entity<McNichols_Standard_SGW_15W4>();
            modelBuilder.Entity<McNichols_Standard_SGW_2_15W2>();
            modelBuilder.Entity<McNichols_Variable_ExpandedAl>();
            modelBuilder.Entity<McNichols_Variable_ExpandedCarbonSteel>();
            modelBuilder.Entity<McNichols_Variable_ExpandedStainlessSteel>();
            modelBuilder.Entity<McNichols_Variable_GAA_19P4>();
            modelBuilder.Entity<McNichols_Variable_GBB_19P2>();
            modelBuilder.Entity<McNichols_Variable_GCC_15P4>();
            modelBuilder.Entity<McNichols_Variable_GDD_15P2>();
            modelBuilder.Entity<McNichols_Variable_GW_19W4>();
            modelBuilder.Entity<McNichols_Variable_GW_2_19W2>();
            modelBuilder.Entity<McNichols_Variable_SGW_15W4>();
            modelBuilder.Entity<McNichols_Variable_SGW_2_15W2>();
            modelBuilder.Entity<Meiser_Standard>();
            modelBuilder.Entity<Meiser_Variable>();
            modelBuilder.Entity<Orsogril_Potissimum_Standard>();
            modelBuilder.Entity<Poland_Standard_HMS_PR>();
            modelBuilder.Entity<Poland_Standard_HMS_SP>();
            modelBuilder.Entity<Poland_Standard_HMS_STEPS_TPR>();
            modelBuilder.Entity<Poland_Standard_HMS_STEPS_TSP>();
            modelBuilder.Entity<Poland_Standard_MOSTOSTAL_GRATES_STEPS_SOZ>();
            modelBuilder.Entity<Poland_Standard_MOSTOSTAL_GRATES_STEPS_STO>();
            modelBuilder.Entity<Poland_Variable_CheckerPlate_PN_73_H_92127>();
            modelBuilder.Entity<Poland_Variable_HMS_PR>();
            modelBuilder.Entity<Poland_Variable_HMS_SP>();
            modelBuilder.Entity<Poland_Variable_MOSTOSTAL_GRATES_KOZ>();
            modelBuilder.Entity<Poland_Variable_MOSTOSTAL_GRATES_KWO>();
            modelBuilder.Entity<Rainham_Steel_Standard_Grating>();
            modelBuilder.Entity<Rainham_Steel_Standard_Narrow_Grating>();
            modelBuilder.Entity<Rainham_Steel_Standard_Square_Grating>();
            modelBuilder.Entity<Rainham_Steel_Variable_Grating>();
            modelBuilder.Entity<Rainham_Steel_Variable_Narrow_Grating>();
            modelBuilder.Entity<Rainham_Steel_Variable_Square_Grating>();
            modelBuilder.Entity<Redman_Fisher_Standard_30_41_100>();
            modelBuilder.Entity<Redman_Fisher_Variable_30_41_100>();
            modelBuilder.Entity<Russia_PV>();
            modelBuilder.Entity<Russia_Rifle_CH>();
            modelBuilder.Entity<Russia_Rifle_R>();
            modelBuilder.Entity<Staco_Variable_SP_Grating>();
            modelBuilder.Entity<US_Standard_CheckerPlate>();
            modelBuilder.Entity<US_Variable_CheckerPlate>();
            // In these families the word Variable is a trailing suffix and the plain name has no
            // Standard part. A search for the middle word Standard_ or Variable_ therefore misses
            // them.
            modelBuilder.Entity<Webforge_Aluminium>();
            modelBuilder.Entity<Webforge_Aluminium_Variable>();
            modelBuilder.Entity<Webforge_Expended_Metal>();
            modelBuilder.Entity<Webforge_Expended_Metal_Variable>();
            modelBuilder.Entity<Webforge_Fiberglass_FRP_>();
            modelBuilder.Entity<Webforge_Fiberglass_FRP__Variable>();
            modelBuilder.Entity<Webforge_Mild_Steel>();
            modelBuilder.Entity<Webforge_Mild_Steel_Variable>();
            modelBuilder.Entity<Webforge_Stainless_Steel>();
            modelBuilder.Entity<Webforge_Stainless_Steel_Variable>();
            modelBuilder.Entity<Weland_Landing_Panel_Standard>();
            modelBuilder.Entity<Weland_Landing_Panel_Variable>();
            modelBuilder.Entity<Weland_Tread_Standard>();
            modelBuilder.Entity<Weland_Tread_Variable>();
            modelBuilder.Entity<Weland_Type_Stock_Grating_Standard>();
            modelBuilder.Entity<Weland_Type_Stock_Grating_Variable>();
            modelBuilder.Entity<Weldlok_Variable_DiamondGrating>();
            modelBuilder.Entity<Weldlok_Variable_SteelGrating>();

            // SetInitializer is static and keyed by context type, so it applies to every
            // GratingsDb instance and replaces any earlier registration. The explicit cast throws
            // InvalidCastException if the configured object lacks IDatabaseInitializer for this
            // type. Because that interface is contravariant, a single initializer implementing it
            // for DbContext passes this cast and the matching cast in each context here. A null
            // setting also passes the cast and turns initialization off for this type.
            Database.SetInitializer((IDatabaseInitializer<GratingsDb>)RepositorySettings.Instance.Initializer);

        }

        /// <summary>
        /// Entity Framework invokes this while building the GratingsDb model, normally once per
        /// context type, so a change to the list takes effect only in a new application domain.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Because BuildModel is public, it can also fill a builder outside this override, and
            // every such call also resets this context type's initializer.
            BuildModel(modelBuilder);
        }
    }
}
