/*
 * Defines the Entity Framework 6 database context that the rest of the program uses to reach the
 * CMS_PanelContext database. A static constructor turns off database initialization, and the
 * instance constructor binds the context to a named connection string from the application's
 * configuration. Each DbSet property exposes one mapped entity type for queries and for tracked
 * changes saved through SaveChanges. OnModelCreating registers one configuration class per entity
 * type, so column, key and relationship rules live in those classes rather than in attributes or
 * conventions. The DbSet list and the configuration list mirror each other, and a new entity type
 * is normally added to both.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using DalveLix.Models.Mapping;

namespace DalveLix.Models
{
    /// <summary>
    /// Acts as a unit of work: each instance tracks the entities it loads, and SaveChanges writes
    /// their changes back. The model built from OnModelCreating is shared by every instance of this
    /// type.
    /// </summary>
    public class CMS_PanelContext : DbContext
    {
        /// <summary>
        /// Runs once per AppDomain, before the first instance is created, so the setting below is
        /// in place before any instance can touch the database.
        /// </summary>
        static CMS_PanelContext()
        {
            // Passing null removes the database initializer, so Entity Framework never creates,
            // drops or checks the schema against the model. The database must already exist and
            // match the mappings. A missing table or column shows up only as an error on the first
            // query that uses it.
            Database.SetInitializer<CMS_PanelContext>(null);
        }

        /// <summary>
        /// The "Name=" prefix makes Entity Framework look for a connection string with exactly this
        /// name in the configuration file. If that entry is missing, construction fails instead of
        /// falling back to a database chosen by convention.
        /// </summary>
        public CMS_PanelContext()
            : base("Name=CMS_PanelContext")
        {
        }

        /// <summary>
        /// Each DbSet property is the entry point for one entity type: queries start here, and Add
        /// or Remove on it stages inserts and deletes for the next SaveChanges. The property name
        /// is what callers use. It sometimes differs from the type name by a trailing "s" and
        /// sometimes matches it exactly, so check the spelling here before writing a query.
        /// </summary>
        public DbSet<aspnet_Applications> aspnet_Applications { get; set; }
        public DbSet<aspnet_Membership> aspnet_Membership { get; set; }
        public DbSet<aspnet_Paths> aspnet_Paths { get; set; }
        public DbSet<aspnet_PersonalizationAllUsers> aspnet_PersonalizationAllUsers { get; set; }
        public DbSet<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser { get; set; }
        public DbSet<aspnet_Profile> aspnet_Profile { get; set; }
        public DbSet<aspnet_Roles> aspnet_Roles { get; set; }
        public DbSet<aspnet_SchemaVersions> aspnet_SchemaVersions { get; set; }
        public DbSet<aspnet_Users> aspnet_Users { get; set; }
        public DbSet<aspnet_UsersInRoles> aspnet_UsersInRoles { get; set; }
        public DbSet<aspnet_WebEvent_Events> aspnet_WebEvent_Events { get; set; }
        /// <summary>
        /// Property names in this group mostly add an "s" to the type name, for example Firmalars
        /// for Firmalar, while Sabitler and a few others below keep the type name unchanged.
        /// </summary>
        public DbSet<FirmaKullaniciBaglama> FirmaKullaniciBaglamas { get; set; }
        public DbSet<Firmalar> Firmalars { get; set; }
        public DbSet<Galeri> Galeris { get; set; }
        public DbSet<GaleriResimler> GaleriResimlers { get; set; }
        public DbSet<GaleriTur> GaleriTurs { get; set; }
        public DbSet<GorselMateryaller> GorselMateryallers { get; set; }
        public DbSet<Loglar> Loglars { get; set; }
        public DbSet<ResimBoyut> ResimBoyuts { get; set; }
        public DbSet<Sabitler> Sabitler { get; set; }
        public DbSet<Sayfalar> Sayfalars { get; set; }
        public DbSet<SayfaTur> SayfaTurs { get; set; }
        public DbSet<sysdiagram> sysdiagrams { get; set; }
        public DbSet<UrunKategori> UrunKategoris { get; set; }
        public DbSet<Urunler> Urunlers { get; set; }
        /// <summary>
        /// The V_ and vw_ prefixed types are registered the same way as the others. Whether a given
        /// set can be written to through SaveChanges depends on its mapping and on the database
        /// object it points at.
        /// </summary>
        public DbSet<V_GorselMateryaller_Banner> V_GorselMateryaller_Banner { get; set; }
        public DbSet<V_GorselMateryaller_Parallax> V_GorselMateryaller_Parallax { get; set; }
        public DbSet<V_GorselMateryaller_PopUp> V_GorselMateryaller_PopUp { get; set; }
        public DbSet<V_GorselMateryaller_SosyalAglar> V_GorselMateryaller_SosyalAglar { get; set; }
        public DbSet<V_Sabitler_Diller> V_Sabitler_Diller { get; set; }
        public DbSet<V_Sabitler_SiteAciklamalar> V_Sabitler_SiteAciklamalar { get; set; }
        public DbSet<V_Sabitler_SiteAyarlari> V_Sabitler_SiteAyarlari { get; set; }
        public DbSet<V_Sabitler_SiteSabitleri> V_Sabitler_SiteSabitleri { get; set; }
        /// <summary>
        /// Eight numbered variants, Dil1 through Dil8, exist here and again for UrunKategori and
        /// Urunler. Each variant is its own entity type with its own DbSet and its own
        /// configuration, so adding a ninth needs a new type, a property and a matching Add in
        /// OnModelCreating.
        /// </summary>
        public DbSet<V_Sayfalar_Dil1> V_Sayfalar_Dil1 { get; set; }
        public DbSet<V_Sayfalar_Dil2> V_Sayfalar_Dil2 { get; set; }
        public DbSet<V_Sayfalar_Dil3> V_Sayfalar_Dil3 { get; set; }
        public DbSet<V_Sayfalar_Dil4> V_Sayfalar_Dil4 { get; set; }
        public DbSet<V_Sayfalar_Dil5> V_Sayfalar_Dil5 { get; set; }
        public DbSet<V_Sayfalar_Dil6> V_Sayfalar_Dil6 { get; set; }
        public DbSet<V_Sayfalar_Dil7> V_Sayfalar_Dil7 { get; set; }
        public DbSet<V_Sayfalar_Dil8> V_Sayfalar_Dil8 { get; set; }
        public DbSet<V_SayfaTur_yayinda> V_SayfaTur_yayinda { get; set; }
        public DbSet<V_UrunKategori_Dil1> V_UrunKategori_Dil1 { get; set; }
        public DbSet<V_UrunKategori_Dil2> V_UrunKategori_Dil2 { get; set; }
        public DbSet<V_UrunKategori_Dil3> V_UrunKategori_Dil3 { get; set; }
        public DbSet<V_UrunKategori_Dil4> V_UrunKategori_Dil4 { get; set; }
        public DbSet<V_UrunKategori_Dil5> V_UrunKategori_Dil5 { get; set; }
        public DbSet<V_UrunKategori_Dil6> V_UrunKategori_Dil6 { get; set; }
        public DbSet<V_UrunKategori_Dil7> V_UrunKategori_Dil7 { get; set; }
        public DbSet<V_UrunKategori_Dil8> V_UrunKategori_Dil8 { get; set; }
        public DbSet<V_Urunler_Dil1> V_Urunler_Dil1 { get; set; }
        public DbSet<V_Urunler_Dil2> V_Urunler_Dil2 { get; set; }
        public DbSet<V_Urunler_Dil3> V_Urunler_Dil3 { get; set; }
        public DbSet<V_Urunler_Dil4> V_Urunler_Dil4 { get; set; }
        public DbSet<V_Urunler_Dil5> V_Urunler_Dil5 { get; set; }
        public DbSet<V_Urunler_Dil6> V_Urunler_Dil6 { get; set; }
        public DbSet<V_Urunler_Dil7> V_Urunler_Dil7 { get; set; }
        public DbSet<V_Urunler_Dil8> V_Urunler_Dil8 { get; set; }
        public DbSet<vw_aspnet_Applications> vw_aspnet_Applications { get; set; }
        public DbSet<vw_aspnet_MembershipUsers> vw_aspnet_MembershipUsers { get; set; }
        public DbSet<vw_aspnet_Profiles> vw_aspnet_Profiles { get; set; }
        public DbSet<vw_aspnet_Roles> vw_aspnet_Roles { get; set; }
        public DbSet<vw_aspnet_Users> vw_aspnet_Users { get; set; }
        public DbSet<vw_aspnet_UsersInRoles> vw_aspnet_UsersInRoles { get; set; }
        public DbSet<vw_aspnet_WebPartState_Paths> vw_aspnet_WebPartState_Paths { get; set; }
        public DbSet<vw_aspnet_WebPartState_Shared> vw_aspnet_WebPartState_Shared { get; set; }
        public DbSet<vw_aspnet_WebPartState_User> vw_aspnet_WebPartState_User { get; set; }
        /// <summary>
        /// The sets from here to the end are configured by the last group of Add calls in
        /// OnModelCreating, in the same order as they are declared.
        /// </summary>
        public DbSet<Domain> Domains { get; set; }
        public DbSet<SabitDiller> SabitDiller { get; set; }
        public DbSet<Temalar> Temalar { get; set; }
        public DbSet<Css> Css { get; set; }
        public DbSet<Footer> Footer { get; set; }
        public DbSet<NavBar> NavBar { get; set; }
        public DbSet<IletisimMesaj> IletisimMesaj { get; set; }
        public DbSet<Menuler> Menuler { get; set; }
        public DbSet<AnaSayfaYerlesim> AnaSayfaYerlesim { get; set; }
        public DbSet<UrunKategoriBaglama> UrunKategoriBaglama { get; set; }
        public DbSet<Filter> Filter { get; set; }
        public DbSet<FilterValues> FilterValues { get; set; }
        public DbSet<KategoriFilter> KategoriFilter { get; set; }
        public DbSet<KategoriFilterValue> KategoriFilterValue { get; set; }
        public DbSet<UrunlerFilter> UrunlerFilter { get; set; }
        public DbSet<UrunlerFilterValues> UrunlerFilterValues { get; set; }

        /// <summary>
        /// Entity Framework calls this once per context type, when the model is first needed, and
        /// caches the resulting model for the rest of the AppDomain. Changes to these registrations
        /// therefore take effect only after a restart. Each configuration object carries the key,
        /// column and relationship rules for one entity type. An entity type without a
        /// configuration here is mapped by convention alone, which may not match the existing
        /// schema because no initializer checks it.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Each Add call registers one configuration instance. The list covers the same entity
            // types as the DbSet properties above, in the same order, which makes a missing pair
            // easy to spot when comparing the two lists.
            modelBuilder.Configurations.Add(new aspnet_ApplicationsMap());
            modelBuilder.Configurations.Add(new aspnet_MembershipMap());
            modelBuilder.Configurations.Add(new aspnet_PathsMap());
            modelBuilder.Configurations.Add(new aspnet_PersonalizationAllUsersMap());
            modelBuilder.Configurations.Add(new aspnet_PersonalizationPerUserMap());
            modelBuilder.Configurations.Add(new aspnet_ProfileMap());
            modelBuilder.Configurations.Add(new aspnet_RolesMap());
            modelBuilder.Configurations.Add(new aspnet_SchemaVersionsMap());
            modelBuilder.Configurations.Add(new aspnet_UsersMap());
            modelBuilder.Configurations.Add(new aspnet_UsersInRolesMap());
            modelBuilder.Configurations.Add(new aspnet_WebEvent_EventsMap());
            modelBuilder.Configurations.Add(new FirmaKullaniciBaglamaMap());
            modelBuilder.Configurations.Add(new FirmalarMap());
            modelBuilder.Configurations.Add(new GaleriMap());
            modelBuilder.Configurations.Add(new GaleriResimlerMap());
            modelBuilder.Configurations.Add(new GaleriTurMap());
            modelBuilder.Configurations.Add(new GorselMateryallerMap());
            modelBuilder.Configurations.Add(new LoglarMap());
            modelBuilder.Configurations.Add(new ResimBoyutMap());
            modelBuilder.Configurations.Add(new SabitlerMap());
            modelBuilder.Configurations.Add(new SayfalarMap());
            modelBuilder.Configurations.Add(new SayfaTurMap());
            modelBuilder.Configurations.Add(new sysdiagramMap());
            modelBuilder.Configurations.Add(new UrunKategoriMap());
            modelBuilder.Configurations.Add(new UrunlerMap());
            // These configurations cover the prefixed types. Their key definitions decide how rows
            // are identified and tracked, so two rows with the same configured key values are
            // treated as the same entity within one context.
            modelBuilder.Configurations.Add(new V_GorselMateryaller_BannerMap());
            modelBuilder.Configurations.Add(new V_GorselMateryaller_ParallaxMap());
            modelBuilder.Configurations.Add(new V_GorselMateryaller_PopUpMap());
            modelBuilder.Configurations.Add(new V_GorselMateryaller_SosyalAglarMap());
            modelBuilder.Configurations.Add(new V_Sabitler_DillerMap());
            modelBuilder.Configurations.Add(new V_Sabitler_SiteAciklamalarMap());
            modelBuilder.Configurations.Add(new V_Sabitler_SiteAyarlariMap());
            modelBuilder.Configurations.Add(new V_Sabitler_SiteSabitleriMap());
            // One configuration per numbered variant, matching the eight DbSets of each family
            // declared above.
            modelBuilder.Configurations.Add(new V_Sayfalar_Dil1Map());
            modelBuilder.Configurations.Add(new V_Sayfalar_Dil2Map());
            modelBuilder.Configurations.Add(new V_Sayfalar_Dil3Map());
            modelBuilder.Configurations.Add(new V_Sayfalar_Dil4Map());
            modelBuilder.Configurations.Add(new V_Sayfalar_Dil5Map());
            modelBuilder.Configurations.Add(new V_Sayfalar_Dil6Map());
            modelBuilder.Configurations.Add(new V_Sayfalar_Dil7Map());
            modelBuilder.Configurations.Add(new V_Sayfalar_Dil8Map());
            modelBuilder.Configurations.Add(new V_SayfaTur_yayindaMap());
            modelBuilder.Configurations.Add(new V_UrunKategori_Dil1Map());
            modelBuilder.Configurations.Add(new V_UrunKategori_Dil2Map());
            modelBuilder.Configurations.Add(new V_UrunKategori_Dil3Map());
            modelBuilder.Configurations.Add(new V_UrunKategori_Dil4Map());
            modelBuilder.Configurations.Add(new V_UrunKategori_Dil5Map());
            modelBuilder.Configurations.Add(new V_UrunKategori_Dil6Map());
            modelBuilder.Configurations.Add(new V_UrunKategori_Dil7Map());
            modelBuilder.Configurations.Add(new V_UrunKategori_Dil8Map());
            modelBuilder.Configurations.Add(new V_Urunler_Dil1Map());
            modelBuilder.Configurations.Add(new V_Urunler_Dil2Map());
            modelBuilder.Configurations.Add(new V_Urunler_Dil3Map());
            modelBuilder.Configurations.Add(new V_Urunler_Dil4Map());
            modelBuilder.Configurations.Add(new V_Urunler_Dil5Map());
            modelBuilder.Configurations.Add(new V_Urunler_Dil6Map());
            modelBuilder.Configurations.Add(new V_Urunler_Dil7Map());
            modelBuilder.Configurations.Add(new V_Urunler_Dil8Map());
            // These registrations pair with the vw_aspnet_ sets and follow the same
            // one-configuration-per-type pattern as the aspnet_ group at the top.
            modelBuilder.Configurations.Add(new vw_aspnet_ApplicationsMap());
            modelBuilder.Configurations.Add(new vw_aspnet_MembershipUsersMap());
            modelBuilder.Configurations.Add(new vw_aspnet_ProfilesMap());
            modelBuilder.Configurations.Add(new vw_aspnet_RolesMap());
            modelBuilder.Configurations.Add(new vw_aspnet_UsersMap());
            modelBuilder.Configurations.Add(new vw_aspnet_UsersInRolesMap());
            modelBuilder.Configurations.Add(new vw_aspnet_WebPartState_PathsMap());
            modelBuilder.Configurations.Add(new vw_aspnet_WebPartState_SharedMap());
            modelBuilder.Configurations.Add(new vw_aspnet_WebPartState_UserMap());
            // This last group pairs with the DbSets from Domains onward. A new entity type added
            // to the context belongs both in the property list and here.
            modelBuilder.Configurations.Add(new DomainMap());
            modelBuilder.Configurations.Add(new SabitDillerMap());
            modelBuilder.Configurations.Add(new TemalarMap());
            modelBuilder.Configurations.Add(new CssMap());
            modelBuilder.Configurations.Add(new FooterMap());
            modelBuilder.Configurations.Add(new NavBarMap());
            modelBuilder.Configurations.Add(new IletisimMesajMap());
            modelBuilder.Configurations.Add(new MenulerMap());
            modelBuilder.Configurations.Add(new AnaSayfaYerlesimMap());
            modelBuilder.Configurations.Add(new UrunKategoriBaglamaMap());
            // The six filter-related configurations cover Filter, FilterValues and the category
            // and product link types built on them. Relationships among these types, if any, are
            // defined inside their configuration classes, not in this method.
            modelBuilder.Configurations.Add(new FilterMap());
            modelBuilder.Configurations.Add(new FilterValuesMap());
            modelBuilder.Configurations.Add(new KategoriFilterMap());
            modelBuilder.Configurations.Add(new KategoriFilterValueMap());
            modelBuilder.Configurations.Add(new UrunlerFilterMap());
            modelBuilder.Configurations.Add(new UrunlerFilterValuesMap());
        }
    }
}
