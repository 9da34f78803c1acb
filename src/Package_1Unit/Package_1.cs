namespace Package_1Unit
{
    using Borland.Eco.UmlCodeAttributes;

    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;

    /// <summary>
    /// Package declaration for the modelling framework: the UmlMetaAttribute entries list Cliente
    /// and Endereco as owned elements, and the UmlElement Id identifies this package in the model.
    /// </summary>
    [TUnitName("Package_1Unit")]
    [EcoCodeGenVersion("2.0")]
    [UmlMetaAttribute("ownedElement", typeof(Cliente))]
    [UmlElement("Package", Id="BC97CB7A-886D-43FC-947B-1A3C9BFE8DAB")]
    [UmlMetaAttribute("ownedElement", typeof(Endereco))]
    public class Package_1
    {
        static Package_1()
        {
            // Runs the unit's static constructor before anything in this package is used, so
            // unit-level setup has happened by the time any member of Package_1 is touched.
            RuntimeHelpers.RunClassConstructor(typeof(Package_1Unit.Units.Package_1Unit).TypeHandle);
        }

        public Package_1()
        {
        }

        // Used by the autoimplemented Free method.
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        // Used by the autoimplemented ClassType method.
        [return: TAliasType(typeof(Borland.Delphi.TClass))]
        public TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }
        
        // Used to support 'old' class statics
        [TMethod(TMethodKind.Class)]
        public static string ClassName(Package_1Class Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        // Used to support 'old' class statics
        [TMethod(TMethodKind.Class)]
        public static bool ClassNameIs(Package_1Class Self, [In] String Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        // Used to support 'old' class statics
        [return: TAliasType(typeof(Borland.Delphi.TClass))]
        [TMethod(TMethodKind.Class)]
        public static TClass ClassParent(Package_1Class Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        // Used to support 'old' class statics
        [TMethod(TMethodKind.Class)]
        public static Type ClassInfo(Package_1Class Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        // Used to support 'old' class statics
        [TMethod(TMethodKind.Class)]
        public static bool InheritsFrom(Package_1Class Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        // Used to support 'old' class statics
        [TMethod(TMethodKind.Class)]
        public static MemberInfo MethodAddress(Package_1Class Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        // Used to support 'old' class statics
        [TMethod(TMethodKind.Class)]
        public static string MethodName(Package_1Class Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        // Used to support fields
        public object FieldAddress([In] string AName)
        {
            // Forwards to TObjectHelper to look up a field on this instance by name.
            return TObjectHelper.FieldAddress(this, AName);
        }

        /// <summary>
        /// Forwards the message to TObjectHelper; it is passed by ref, so it may come back changed.
        /// </summary>
        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Metaclass for Package_1, deriving from Borland.Delphi.TClass; it carries the class-level
        /// members that are passed around as Self.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public class Package_1Class
            : Borland.Delphi.TClass
        {
            /// <summary>
            /// Single shared metaclass object, assigned once by the static constructor below.
            /// </summary>
            public static Package_1Class Instance;
            
            static Package_1Class()
            {
                Instance = new Package_1Class();
                // Instance is set first, then Package_1's static constructor runs; that in turn
                // runs the unit's constructor, so reaching the metaclass first still brings up the
                // whole package.
                RuntimeHelpers.RunClassConstructor(typeof(Package_1).TypeHandle);
            }
            
            public Package_1Class()
            {
                // Ties this metaclass object to the runtime type it describes; the TObjectHelper
                // class-level calls are given this object as Self.
                FInstanceTypeHandle = typeof(Package_1).TypeHandle;
            }
            
            // Used to support class-level (static) methods
            public virtual Object CreateInstance()
            {
                // Creates a plain Package_1 through its parameterless constructor; the value comes
                // back typed as Object.
                Object __v = new Package_1();
                return __v;
            }
        }

        /// <summary>
        /// The client–address link; the UmlElement Id identifies this association in the model.
        /// </summary>
        [UmlElement("Association", Id="93dbe24d-2ebe-4d47-b235-12d5cb566897")]
        public class ClienteClienteEnderecoEndereco
        {
            static ClienteClienteEnderecoEndereco()
            {
                // Like the package constructor, this forces the unit to be set up before the
                // association class is first used.
                RuntimeHelpers.RunClassConstructor(typeof(Package_1Unit.Units.Package_1Unit).TypeHandle);
            }

            public ClienteClienteEnderecoEndereco()
            {
            }
            
            // Used to autoimplement the Free method.
            public void Free()
            {
                TObjectHelper.Free(this);
            }
            
            // Used to autoimplement the ClassType method.
            [return: TAliasType(typeof(Borland.Delphi.TClass))]
            public TClass ClassType()
            {
                return TObjectHelper.ClassType(this);
            }
            
            // Used to support 'old' class staics
            [TMethod(TMethodKind.Class)]
            public static string ClassName(ClienteClienteEnderecoEnderecoClass Self)
            {
                return TObjectHelper.ClassName(Self);
            }
            
            // Used to support 'old' class staics
            [TMethod(TMethodKind.Class)]
            public static bool ClassNameIs(ClienteClienteEnderecoEnderecoClass Self, [In] String Name)
            {
                return TObjectHelper.ClassNameIs(Self, Name);
            }
            
            // Used to support 'old' class staics
            [return: TAliasType(typeof(Borland.Delphi.TClass))]
            [TMethod(TMethodKind.Class)]
            public static TClass ClassParent(ClienteClienteEnderecoEnderecoClass Self)
            {
                return TObjectHelper.ClassParent(Self);
            }
            
            // Used to support 'old' class staics
            [TMethod(TMethodKind.Class)]
            public static Type ClassInfo(ClienteClienteEnderecoEnderecoClass Self)
            {
                return TObjectHelper.ClassInfo(Self);
            }
            
            // Used to support 'old' class staics
            [TMethod(TMethodKind.Class)]
            public static bool InheritsFrom(ClienteClienteEnderecoEnderecoClass Self, TClass AClass)
            {
                return TObjectHelper.InheritsFrom(Self, AClass);
            }
            
            // Used to support 'old' class staics
            [TMethod(TMethodKind.Class)]
            public static MemberInfo MethodAddress(ClienteClienteEnderecoEnderecoClass Self, [In] string AName)
            {
                return TObjectHelper.MethodAddress(Self, AName);
            }
            
            // Used to support 'old' class staics
            [TMethod(TMethodKind.Class)]
            public static string MethodName(ClienteClienteEnderecoEnderecoClass Self, MemberInfo ACode)
            {
                return TObjectHelper.MethodName(Self, ACode);
            }
            
            // Used to support fields
            public object FieldAddress([In] string AName)
            {
                return TObjectHelper.FieldAddress(this, AName);
            }
            
            /// <summary>
            /// Forwards the message to TObjectHelper by ref, as on the package class.
            /// </summary>
            public void Dispatch(ref object Message)
            {
                TObjectHelper.Dispatch(this, ref Message);
            }
            
            /// <summary>
            /// Metaclass for the association, deriving from TClass, so it can be passed as Self to the
            /// class-level members above.
            /// </summary>
            [CLSCompliantAttribute(false)]
            [System.Runtime.InteropServices.ComVisibleAttribute(false)]
            public class ClienteClienteEnderecoEnderecoClass : TClass
            {
                /// <summary>
                /// Single shared metaclass object for the association, assigned once by the static
                /// constructor below.
                /// </summary>
                public static ClienteClienteEnderecoEnderecoClass Instance;
                
                public ClienteClienteEnderecoEnderecoClass()
                {
                    FInstanceTypeHandle = typeof(Package_1.ClienteClienteEnderecoEndereco).TypeHandle;
                }

                static ClienteClienteEnderecoEnderecoClass()
                {
                    Instance = new ClienteClienteEnderecoEnderecoClass();
                    // Same order as the package metaclass: publish Instance, then run the
                    // association class's static constructor, which brings up the unit.
                    RuntimeHelpers.RunClassConstructor(typeof(Package_1.ClienteClienteEnderecoEndereco).TypeHandle);
                }
                
                // Used to support class operations
                public virtual Object CreateInstance()
                {
                    // Creates a ClienteClienteEnderecoEndereco through its parameterless
                    // constructor and returns it as Object.
                    Object __v = new Package_1.ClienteClienteEnderecoEndereco();
                    return __v;
                }
            }
        }
    }
}
