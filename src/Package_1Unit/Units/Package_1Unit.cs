/*
 * Declares typed list contracts for the Cliente and Endereco model classes, plus a unit class
 * whose static constructor runs the System unit's setup. Each list interface adds strongly typed
 * indexer, add, search, insert and removal members on top of ICollection, and UmlCollection names
 * its element type.
 */
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Eco.UmlCodeAttributes;
using Package_1Unit;

namespace Package_1Unit.Units
{
    public sealed class Package_1Unit
    {
        static Package_1Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private static class TypeReferences
        {
            private static Package_1 Package_1;
            private static IClienteList IClienteList;
            private static Cliente Cliente;
            private static IEnderecoList IEnderecoList;
            private static Endereco Endereco;
        }
    }
}

namespace Package_1Unit
{
    [UmlCollection(typeof(Cliente))]
    public interface IClienteList : ICollection
    {
        /// <summary>
        /// Browsable(false) hides the indexer from design-time property browsers.
        /// </summary>
        [Browsable(false)]
        Cliente this[int index]
        {
            get;
            set;
        }
        
        /// <summary>
        /// These members mirror IList but take Cliente, so callers get compile-time element typing
        /// without casts.
        /// </summary>
        int Add(Cliente value);
        bool Contains(Cliente value);
        int IndexOf(Cliente value);
        void Insert(int index, Cliente value);
        void Remove(Cliente value);
        void Clear();
        /// <summary>
        /// RemoveAt works by position and Remove by value, and IndexOf maps a value to the position
        /// RemoveAt needs.
        /// </summary>
        void RemoveAt(int index);
    }
    
    [UmlCollection(typeof(Endereco))]
    public interface IEnderecoList : ICollection
    {
        [Browsable(false)]
        Endereco this[int index]
        {
            get;
            set;
        }
        
        /// <summary>
        /// Same typed shape as IClienteList, with Endereco as the element type.
        /// </summary>
        int Add(Endereco value);
        bool Contains(Endereco value);
        int IndexOf(Endereco value);
        void Insert(int index, Endereco value);
        void Remove(Endereco value);
        void Clear();
        void RemoveAt(int index);
    }
}
