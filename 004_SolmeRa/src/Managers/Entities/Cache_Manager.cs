/*
 * Caches manufacturers and product type designations from the register tables, keyed by ID, and
 * resolves imported names to IDs. Reading either Types or Manufacturers loads both dictionaries
 * together on first access, and later calls work on that in-memory copy. Name lookups compare
 * upper-cased text, so matching ignores case. GetManufacturerId and GetTypeId insert unknown names
 * into the database and add them to the cache, while the FindNew methods only collect unknown
 * names into a caller-supplied list without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil.Entities.Enums;
using SolmeRa.DbUtils.Internals;
using FebUtil.Entities;
using FebUtil.DbInterface;

namespace SolmeRa.Managers.Entities
    {
    /// <summary>
    /// We use a slightly non-logical mapping of related data. For historical 
    /// reasons the Manufacturer (or FebdokInstallation.ProductManufacturer) name is not part of the 
    /// product but the FebdokInstallation data. This is a har problem for import purposes.
    /// To deal with this, we use a cache of manufacturers to connect the imported product to its manufacturer.
    /// Similar for Type/TypeDesignation.
    /// </summary>
    internal class Cache_Manager
        {
        /// <summary>
        /// Source of the manufacturer and type tables; read once by FillTypesAndManufacturers and
        /// written to by GetManufacturerId and GetTypeId.
        /// </summary>
        protected readonly CommonRegTables RegisterReference;



        /// <summary>
        /// Null until first access through Types or Manufacturers; both fields are filled in one
        /// pass.
        /// </summary>
        private Dictionary<int , IProductTypeDesignation> _types ;
        private Dictionary<int , IManufacturer> _manufacturers ;

        public Cache_Manager(CommonRegTables registerReference)
            {
                RegisterReference = registerReference;
            }

        public Dictionary<int , IProductTypeDesignation> Types
            {
             get
                {
                if( _types is null )
                    FillTypesAndManufacturers( );
                return _types ;
                }
            }
        public Dictionary<int , IManufacturer> Manufacturers
            {
            get
                {
                if( _manufacturers is null )
                    FillTypesAndManufacturers( );
                return _manufacturers ;
                }
            }

        /// <summary>
        /// Built anew from the cache on each read; ToDictionary throws if two entries share exactly
        /// the same name or a name is null.
        /// </summary>
        public Dictionary<string , int> Manufacturers_NameToId => Manufacturers.ToDictionary(m=>m.Value.Name , m=>m.Key) ;
        public Dictionary<string , int> Types_NameToId => Types.ToDictionary(m=>m.Value.Name , m=>m.Key) ;

        /// <summary>
        /// Duplicate IDs returned by FindAll would make ToDictionary throw.
        /// </summary>
        void FillTypesAndManufacturers( )
            {
            _manufacturers = RegisterReference.Manufacturers.FindAll( )
                .ToDictionary( m => m.ID ) ;
            _types = RegisterReference.ProductTypeDesignations.FindAll( )
                .ToDictionary( t => t.ID ) ;
            }



        public string GetManufacturerName( int manufacturerId )
            {
            // Unknown IDs give null instead of a KeyNotFoundException, and a cached null entry
            // also yields null through the ?. operator.
            if( !Manufacturers.ContainsKey( manufacturerId ) )
                return null ;
            return Manufacturers[ manufacturerId ]?.Name ;
            }



        public string GetTypeName( int typeId )
            {
            if( !Types.ContainsKey( typeId ) )
                return null ;
            return Types[ typeId ]?.Name ;
            }



        /// <summary>
        /// Null, empty or whitespace names map to 0. Example: 'abb' when 'ABB' is cached returns
        /// that row's ID without touching the database; an unseen name is inserted and cached under
        /// the ID Insert returns, so the next call finds it.
        /// </summary>
        public int GetManufacturerId( string manufacturerName )
            {
            if( string.IsNullOrWhiteSpace( manufacturerName ) )
                return 0 ;
            var manufacturer = GetManufacturer( manufacturerName ) ;
            if( manufacturer is null )
                {
                manufacturer = new Manufacturer
                    {
                    Name = manufacturerName
                    } ;
                var id = (int) RegisterReference.Manufacturers.Insert( manufacturer ) ;
                Manufacturers.Add( id , manufacturer ) ;
                }
            return manufacturer.ID ;
            }

        public IProductTypeDesignation GetTypeDesignation( string typeName )
            {
            return Types.Values.FirstOrDefault( t => t.Name.ToUpper( ) == typeName.ToUpper( ) ) ;
            }

        /// <summary>
        /// Same pattern as GetManufacturerId: blank input gives 0, known designations are matched
        /// case-insensitively, and unknown ones are inserted and cached.
        /// </summary>
        public int GetTypeId( string typeDesignation , int manufacturerId , ProductCode productCode )
            {
            if( string.IsNullOrWhiteSpace( typeDesignation ) )
                return 0 ;
            var designation = GetTypeDesignation( typeDesignation ) ;
            if( designation is null )
                {
                designation = new ProductTypeDesignation
                    {
                    Name = typeDesignation
                    } ;
                var id = (int) RegisterReference.ProductTypeDesignations.Insert( designation ) ;
                Types.Add( id , designation ) ;
                }
            return designation.ID ;
            }



        internal IManufacturer GetManufacturer( string manufacturerName )
            {
            return Manufacturers.Values.FirstOrDefault( m => m.Name.ToUpper( ) == manufacturerName.ToUpper( ) ) ;
            }

        /// <summary>
        /// Adds a new, unsaved Manufacturer only when the name is neither cached nor already
        /// pending. Example: names 'Abb', 'ABB', 'Xyz' with 'Xyz' cached leave one pending entry,
        /// 'Abb'.
        /// </summary>
        internal void FindNewManufacturers( List<IManufacturer> newManufacturers , string manufacturerName )
            {
            if( string.IsNullOrWhiteSpace( manufacturerName ) )
                return ;
            if( GetManufacturer( manufacturerName ) is null
                && newManufacturers.FirstOrDefault( m=>m.Name.ToUpper() == manufacturerName.ToUpper()) is null)
                newManufacturers.Add( new Manufacturer { Name = manufacturerName } ) ;
            }

        internal void FindNewManufacturers( List<IManufacturer> newManufacturers , IEnumerable<string> manufacturerNames )
            {
            foreach( string manufacturerName in manufacturerNames )
                FindNewManufacturers( newManufacturers , manufacturerName ) ;
            }

        /// <summary>
        /// Type counterpart of FindNewManufacturers, with the same blank-name and case-insensitive
        /// duplicate rules.
        /// </summary>
        internal void FindNewTypes( List<IProductTypeDesignation> newTypes , string typeDesignation )
            {
            if( string.IsNullOrWhiteSpace( typeDesignation ) )
                return ;
            if( GetTypeDesignation( typeDesignation ) is null
                && newTypes.FirstOrDefault( t => t.Name.ToUpper( ) == typeDesignation.ToUpper( ) ) is null)
                newTypes.Add( new ProductTypeDesignation { Name = typeDesignation } ) ;
            }
        }
    }
