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
        /// The sharer lets every per-request instance use the same database mapping, built by the
        /// named provider type, instead of each request building its own.
        /// </summary>
        internal PersistenceMapperSharer PersistenceMapperSharer1;
        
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
            ITypeSystemService ret = TWebServiceApplication1EcoSpace.GetTypeSystemService();
            return ret;
        }
        
        public TWebServiceApplication1EcoSpace()
        {
            this.InitializeComponent();
        }
        
        static TWebServiceApplication1EcoSpace()
        {
            // Runs the unit's static constructor first, so its set-up is done before the lock
            // object is made and before any type service can be built.
            RuntimeHelpers.RunClassConstructor(typeof(global::WebServiceApplication1EcoSpace.Units.WebServiceApplication1EcoSpace).TypeHandle);
            TWebServiceApplication1EcoSpace.fTypeSystemProviderLock = new object();
        }
        
        public static ITypeSystemService GetTypeSystemService()
        {
            // Lazy, double-checked creation: the unlocked test skips the lock once the type
            // service exists, and the second test inside the lock stops two threads that both saw
            // null from each building it. Every instance of this space shares the one service.
            if ((TWebServiceApplication1EcoSpace.fTypeSystemProvider == null)) {
                try {
                    // Monitor.Enter sits inside the try, so if it throws, the finally still calls
                    // Exit on a lock this thread does not hold, which throws in turn.
                    Monitor.Enter(TWebServiceApplication1EcoSpace.fTypeSystemProviderLock);
                    if ((TWebServiceApplication1EcoSpace.fTypeSystemProvider == null)) {
                        TWebServiceApplication1EcoSpace.fTypeSystemProvider = DefaultEcoSpace.MakeTypeService(typeof(TWebServiceApplication1EcoSpace));
                    }
                }
                finally {
                    Monitor.Exit(TWebServiceApplication1EcoSpace.fTypeSystemProviderLock);
                }
            }
            ITypeSystemService ret = TWebServiceApplication1EcoSpace.fTypeSystemProvider;
            return ret;
        }
        
        public void UpdateDatabase()
        {
            // Either service may be absent, and then saving does nothing rather than failing.
            if (((this.PersistenceService != null) 
                        && (this.DirtyListService != null))) {
                // Saves every dirty object as one list, not only those touched by the current
                // call.
                this.PersistenceService.UpdateDatabaseWithList(this.DirtyListService.AllDirtyObjects());
            }
        }
        
        [Browsable(false)]
        public IPersistenceService PersistenceService {
            get {
                // Each service property does a fresh lookup and returns null when the space does
                // not offer that service.
                IPersistenceService ret = ((IPersistenceService)(this.GetEcoService(typeof(IPersistenceService))));
                return ret;
            }
        }
        
        [Browsable(false)]
        public IDirtyListService DirtyListService {
            get {
                IDirtyListService ret = ((IDirtyListService)(this.GetEcoService(typeof(IDirtyListService))));
                return ret;
            }
        }
        
        [Browsable(false)]
        public IUndoService UndoService {
            get {
                IUndoService ret = ((IUndoService)(this.GetEcoService(typeof(IUndoService))));
                return ret;
            }
        }
        
        [Browsable(false)]
        public ITypeSystemService TypeSystemService {
            get {
                ITypeSystemService ret = ((ITypeSystemService)(this.GetEcoService(typeof(ITypeSystemService))));
                return ret;
            }
        }
        
        [Browsable(false)]
        public IOclService OclService {
            get {
                IOclService ret = ((IOclService)(this.GetEcoService(typeof(IOclService))));
                return ret;
            }
        }
        
        [Browsable(false)]
        public IObjectFactoryService ObjectFactoryService {
            get {
                IObjectFactoryService ret = ((IObjectFactoryService)(this.GetEcoService(typeof(IObjectFactoryService))));
                return ret;
            }
        }
        
        [Browsable(false)]
        public IVariableFactoryService VariableFactoryService {
            get {
                IVariableFactoryService ret = ((IVariableFactoryService)(this.GetEcoService(typeof(IVariableFactoryService))));
                return ret;
            }
        }
    }
}
