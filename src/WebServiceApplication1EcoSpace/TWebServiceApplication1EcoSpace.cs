/*
 * Defines an ECO object space that persists through a shared persistence mapper and builds its
 * type system service once per process, then reuses it for every instance. Constructing an
 * instance wires the mapper in InitializeComponent. The base class asks GetTypeSystemProvider for
 * the model, and that returns the lazily built static service. UpdateDatabase saves all dirty
 * objects, and the remaining properties look up ECO services by interface type on each access.
 */
namespace WebServiceApplication1EcoSpace
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using Borland.Data.Provider;
    using Borland.Delphi;
    using Borland.Eco.Handles;
    using Borland.Eco.Persistence;
    using Borland.Eco.Services;
    using Borland.Eco.UmlCodeAttributes;
    using Package_1Unit;
    using WebServiceApplication1EcoSpace.Units;
    
    
    [EcoSpacePackageAttribute(typeof(Package_1))]
    [EcoSpaceAttribute()]
    [TUnitName("WebServiceApplication1EcoSpace")]
    public class TWebServiceApplication1EcoSpace : DefaultEcoSpace
    {
        
        /// <summary>
        /// Assigned as this space's PersistenceMapper, so persistence goes through whatever
        /// provider type it is given in InitializeComponent.
        /// </summary>
        internal PersistenceMapperSharer PersistenceMapperSharer1;
        
        /// <summary>
        /// Static cache shared by all instances; it stays null until the first GetTypeSystemService
        /// call builds it.
        /// </summary>
        internal static ITypeSystemService fTypeSystemProvider;
        
        internal static object fTypeSystemProviderLock;
        
        internal void InitializeComponent()
        {
            this.PersistenceMapperSharer1 = new PersistenceMapperSharer();
            this.PersistenceMapperSharer1.MapperProviderType = typeof(EcoPersistenceMapperProvider.TEcoPersistenceMapperProvider);
            this.PersistenceMapper = ((PersistenceMapper)(this.PersistenceMapperSharer1));
        }
        
        protected override ITypeSystemService GetTypeSystemProvider()
        {
            return TWebServiceApplication1EcoSpace.GetTypeSystemService();
        }
        
        public TWebServiceApplication1EcoSpace()
        {
            this.InitializeComponent();
        }
        
        static TWebServiceApplication1EcoSpace()
        {
            // Runs the static constructor of the Units class named WebServiceApplication1EcoSpace
            // before the lock object is created.
            RuntimeHelpers.RunClassConstructor(typeof(global::WebServiceApplication1EcoSpace.Units.WebServiceApplication1EcoSpace).TypeHandle);
            TWebServiceApplication1EcoSpace.fTypeSystemProviderLock = new object();
        }
        
        public static ITypeSystemService GetTypeSystemService()
        {
            // The outer null check skips locking once the service exists, so most calls only read
            // the field.
            if ((TWebServiceApplication1EcoSpace.fTypeSystemProvider == null)) {
                try {
                    Monitor.Enter(TWebServiceApplication1EcoSpace.fTypeSystemProviderLock);
                    // This second check is needed because a thread that waited on the lock would
                    // otherwise build a second service after another thread had already built one.
                    if ((TWebServiceApplication1EcoSpace.fTypeSystemProvider == null)) {
                        // Builds the service from this class's type, whose
                        // EcoSpacePackageAttribute names Package_1 as the model package.
                        TWebServiceApplication1EcoSpace.fTypeSystemProvider = DefaultEcoSpace.MakeTypeService(typeof(TWebServiceApplication1EcoSpace));
                    }
                }
                finally {
                    Monitor.Exit(TWebServiceApplication1EcoSpace.fTypeSystemProviderLock);
                }
            }
            return TWebServiceApplication1EcoSpace.fTypeSystemProvider;
        }
        
        public void UpdateDatabase()
        {
            // If either service is missing, nothing is saved and no error is raised.
            if (((this.PersistenceService != null) 
                        && (this.DirtyListService != null))) {
                // Sends every dirty object to the database in one list, rather than one object at
                // a time.
                this.PersistenceService.UpdateDatabaseWithList(this.DirtyListService.AllDirtyObjects());
            }
        }
        
        /// <summary>
        /// Browsable(false) hides these service properties from the designer's property grid; each
        /// getter casts whatever GetEcoService returns for the requested interface.
        /// </summary>
        [Browsable(false)]
        public IPersistenceService PersistenceService {
            get {
                return (IPersistenceService)this.GetEcoService(typeof(IPersistenceService));
            }
        }
        
        [Browsable(false)]
        public IDirtyListService DirtyListService {
            get {
                return (IDirtyListService)this.GetEcoService(typeof(IDirtyListService));
            }
        }
        
        [Browsable(false)]
        public IUndoService UndoService {
            get {
                return (IUndoService)this.GetEcoService(typeof(IUndoService));
            }
        }
        
        [Browsable(false)]
        public ITypeSystemService TypeSystemService {
            get {
                return (ITypeSystemService)this.GetEcoService(typeof(ITypeSystemService));
            }
        }
        
        [Browsable(false)]
        public IOclService OclService {
            get {
                return (IOclService)this.GetEcoService(typeof(IOclService));
            }
        }
        
        [Browsable(false)]
        public IObjectFactoryService ObjectFactoryService {
            get {
                return (IObjectFactoryService)this.GetEcoService(typeof(IObjectFactoryService));
            }
        }
        
        [Browsable(false)]
        public IVariableFactoryService VariableFactoryService {
            get {
                return (IVariableFactoryService)this.GetEcoService(typeof(IVariableFactoryService));
            }
        }
    }
}
