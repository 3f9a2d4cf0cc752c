/*
 * Defines the data-contract shapes for employee records keyed by Company and EmpID: a tableset
 * holding one table of full rows, and a second tableset whose list table maps to the same database
 * table. Each tableset creates its table lazily on first access and passes itself to the table as
 * parent, and Tables caches a one-element list of that table. Rows keep a per-column "specified"
 * flag that property setters raise while change tracking is on and that the SetXUnspecified
 * methods clear. Rows move by two paths: data-contract serialization, which turns tracking off
 * between OnDeserializing and OnDeserialized, and the stream-based Serialize/Deserialize pair,
 * which must write and read fields in the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Ice;

namespace Erp.Tablesets
{
  /// <summary>
  /// Tableset for full employee rows; it owns exactly one table, ExtPREmp, which it creates on
  /// demand and to which it passes itself as parent.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator","3.2.500.0")]
  [System.Runtime.Serialization.DataContractAttribute()]
  public class ExtPREmpTableset : Ice.IceTableset
  {
    
      /// <summary>
      /// Cached list returned by Tables; it is NonSerialized, so after deserialization it starts
      /// null and is rebuilt on the next read of Tables.
      /// </summary>
      [NonSerialized()]
      private  System.Collections.Generic.List<Ice.IIceTable> _tables;
        
      /// <summary>
      /// Backing field for the lazily created table; it is also NonSerialized, so the table
      /// instance is recreated through the ExtPREmp getter rather than restored from this field.
      /// </summary>
      [NonSerialized()]
      private ExtPREmpTable _ExtPREmp;

      public override string Name
      {
          get
          {
            return "ExtPREmpTableset";
          }
      }

      public override System.Collections.Generic.List<Ice.IIceTable> Tables
      {
          get
          {
              // The list is built only once; it holds the table reference obtained at that moment,
              // so it and the ExtPREmp property keep pointing at the same instance.
              if(_tables == null)
              {
                  _tables = new System.Collections.Generic.List<Ice.IIceTable>() {ExtPREmp};
              }
              return _tables;
          }
      }

      /// <summary>
      /// Lazy getter: the first read constructs the table with this tableset as its parent, and
      /// every later read returns that same instance, so rows added through it stay attached to
      /// this tableset.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute()]
      public virtual ExtPREmpTable ExtPREmp
      {
          get
          {
              if((_ExtPREmp == null))
              {
                   _ExtPREmp = new ExtPREmpTable(this);
              }
              return _ExtPREmp;
          }
      }
  }
  
  /// <summary>
  /// Typed table of ExtPREmpRow that reports the table, schema and database names, finds rows by
  /// primary key and links back to its owning tableset.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator","3.2.500.0")]
  [System.Runtime.Serialization.CollectionDataContractAttribute()]
  public class ExtPREmpTable : Ice.IceTable<Erp.Tablesets.ExtPREmpRow>
  {
      /// <summary>
      /// Parameterless constructor used when a table is built without a tableset; it does not
      /// assign _parentTableset, so Tableset returns whatever the base class left in that field.
      /// </summary>
      public ExtPREmpTable()
      {}
      
      /// <summary>
      /// Used by the ExtPREmp getter so the table knows its owner; internal, so code outside this
      /// assembly cannot attach a table to a tableset this way.
      /// </summary>
      internal ExtPREmpTable(Ice.IceTableset parentTableset)
      {
          _parentTableset = parentTableset;
      }

      public override string SystemCode
      {
          get
          {
              return "ERP";
          }
      }

      public override string TableName
      {
          get
          {
              return "ExtPREmp";
          }
      }

      public override string SchemaName
      {
          get
          {
              return "Erp";
          }
      }

      public override string DatabaseTableName
      {
          get
          {
              return "ExtPREmp";
          }
      }

      /// <summary>
      /// Returns a key-lookup delegate that reports whether any row in the given table has the same
      /// Company and EmpID as the DataRow; the table argument is cast to ExtPREmpTable, so it must
      /// be that type.
      /// </summary>
      public override Ice.FindByPKDelegate DataRowExistsInTable
      {
          get
          {
              return delegate(Ice.IIceTable table, DataRow dr)
              {
                    // Both key parts compare ordinally and ignoring case, so a DataRow with
                    // Company "abc" and EmpID "e1" matches a row holding "ABC" and "E1"; the
                    // DataRow must have Company and EmpID columns whose values cast to string.
                    return ((ExtPREmpTable)table).Any(row => string.Equals(row.Company, (string)dr["Company"], StringComparison.OrdinalIgnoreCase) && string.Equals(row.EmpID, (string)dr["EmpID"], StringComparison.OrdinalIgnoreCase));
              };
          }
      }

      /// <summary>
      /// Returns the parent set by the internal constructor; a table made with the parameterless
      /// constructor returns whatever that field already holds.
      /// </summary>
      public override Ice.IceTableset Tableset
      {
          get
          {
              return _parentTableset;
          }
      }
      
      /// <summary>
      /// Yields no relations, so this table declares no child tables.
      /// </summary>
      protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
      {
          
          yield break;
      }
  }
  
/// <summary>
  /// The ExtPREmp table stores
  /// Company, EmpID unique key
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator","3.2.500.0")]
  [System.Runtime.Serialization.DataContractAttribute()]
  public class ExtPREmpRow : Ice.IceRow
  {
      /// <summary>
      /// The member order here gives the SetSpecifiedProperty indexes: Company is 0, EmpID is 1,
      /// up to RowMod at 19. SpecifiedProperties has no slot of its own. Reordering members changes
      /// the contract shape clients see.
      /// </summary>
      [System.Runtime.Serialization.DataContractAttribute(Name="ExtPREmpRowColumnOrder")]
      public enum ExtPREmpRowColumnName
      {
          [System.Runtime.Serialization.EnumMember] Company,
          [System.Runtime.Serialization.EnumMember] EmpID,
          [System.Runtime.Serialization.EnumMember] ExtIntEmpID,
          [System.Runtime.Serialization.EnumMember] FirstName,
          [System.Runtime.Serialization.EnumMember] MiddleInitial,
          [System.Runtime.Serialization.EnumMember] LastName,
          [System.Runtime.Serialization.EnumMember] EmpName,
          [System.Runtime.Serialization.EnumMember] SocSecNum,
          [System.Runtime.Serialization.EnumMember] Inactive,
          [System.Runtime.Serialization.EnumMember] PayClassID,
          [System.Runtime.Serialization.EnumMember] PayMethod,
          [System.Runtime.Serialization.EnumMember] Frequency,
          [System.Runtime.Serialization.EnumMember] EmpClass,
          [System.Runtime.Serialization.EnumMember] HireDate,
          [System.Runtime.Serialization.EnumMember] Terminated,
          [System.Runtime.Serialization.EnumMember] TerminatedDate,
          [System.Runtime.Serialization.EnumMember] SysRevID,
          [System.Runtime.Serialization.EnumMember] SysRowID,
          [System.Runtime.Serialization.EnumMember] BitFlag,
          [System.Runtime.Serialization.EnumMember] RowMod,
          [System.Runtime.Serialization.EnumMember] SpecifiedProperties
      }

      /// <summary>
      /// Public data member typed with the column enum; nothing in this class assigns it, and
      /// serializing it carries the enum's contract, named ExtPREmpRowColumnOrder, to clients.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute()]
      public ExtPREmpRow.ExtPREmpRowColumnName ColumnNames;
      
      /// <summary>
      /// The backing fields below are written directly by InitializeValues, which bypasses the
      /// setters so that no specified flags are raised when defaults are applied.
      /// </summary>
      private string _Company;
        
      private string _EmpID;
        
      private string _ExtIntEmpID;
        
      private string _FirstName;
        
      private string _MiddleInitial;
        
      private string _LastName;
        
      private string _EmpName;
        
      private string _SocSecNum;
        
      private bool _Inactive;
        
      private string _PayClassID;
        
      private string _PayMethod;
        
      private string _Frequency;
        
      private string _EmpClass;
        
      private System.Nullable<System.DateTime> _HireDate;
        
      private bool _Terminated;
        
      private System.Nullable<System.DateTime> _TerminatedDate;
        
      private long _SysRevID;
        
      private System.Guid _SysRowID;
        
      private int _BitFlag;
        
      private string _RowMod;
        
      /// <summary>
      /// Holds the specified-flag storage; CreateSpecificProperties sets it up, and Deserialize
      /// replaces it with the bytes read first from the stream.
      /// </summary>
      private byte[] _SpecifiedProperties;

      /// <summary>
      /// A new row gets its flag storage and default values straight away, and tracking stays at
      /// whatever the base class sets.
      /// </summary>
      public ExtPREmpRow()
      {
          
          InitializeRow();
      }
      
      /// <summary>
      /// DataContractSerializer does not run constructors, so this hook does the setup the
      /// constructor would otherwise do before any member values are assigned.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing()]
      public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
      {
          // With tracking off, the property setters that the serializer calls for each data member
          // leave the specified flags as delivered in SpecifiedProperties.
          _trackChanges = false;
          // Creates the flag storage and sets defaults so that members absent from the payload
          // keep their default values rather than the zeros and nulls of an uninitialized object.
          InitializeRow();
      }
      
      [System.Runtime.Serialization.OnDeserialized()]
      public void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
      {
          // Turned back on only after all members are set; from here on any setter call marks its
          // column as specified.
          _trackChanges = true;
      }

      public override void InitializeRow()
      {
          // Base setup runs first, then the flag storage is created, then values are filled, so
          // the defaults land in storage that already exists.
          base.InitializeRow();
          
          // Twenty slots, one for each enum value from Company at 0 through RowMod at 19.
          this.CreateSpecificProperties(20);
          
          // Sets fields directly rather than through properties, so every flag stays unset after
          // initialization.
          InitializeValues(this);
      }

      /// <summary>
      /// Each column property below follows one pattern: the setter stores the value and, only
      /// while tracking is on, marks that column's enum index as specified; the getter returns the
      /// field as is.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.Company")]
      public string Company
      {
          get
          {
              return this._Company;
          }
          set
          {
              this._Company = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.Company, true);
              }
          }
      }

      /// <summary>
      /// Each SetXUnspecified method puts the field back to the same default that InitializeValues
      /// uses and, while tracking is on, clears the column's flag, so a row can report a column as
      /// not supplied.
      /// </summary>
      public void SetCompanyUnspecified()
      {
          this._Company = string.Empty;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.Company, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.EmpID")]
      public string EmpID
      {
          get
          {
              return this._EmpID;
          }
          set
          {
              this._EmpID = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.EmpID, true);
              }
          }
      }

      public void SetEmpIDUnspecified()
      {
          this._EmpID = string.Empty;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.EmpID, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.ExtIntEmpID")]
      public string ExtIntEmpID
      {
          get
          {
              return this._ExtIntEmpID;
          }
          set
          {
              this._ExtIntEmpID = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.ExtIntEmpID, true);
              }
          }
      }

      public void SetExtIntEmpIDUnspecified()
      {
          this._ExtIntEmpID = string.Empty;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.ExtIntEmpID, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.FirstName")]
      public string FirstName
      {
          get
          {
              return this._FirstName;
          }
          set
          {
              this._FirstName = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.FirstName, true);
              }
          }
      }

      public void SetFirstNameUnspecified()
      {
          this._FirstName = string.Empty;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.FirstName, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.MiddleInitial")]
      public string MiddleInitial
      {
          get
          {
              return this._MiddleInitial;
          }
          set
          {
              this._MiddleInitial = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.MiddleInitial, true);
              }
          }
      }

      public void SetMiddleInitialUnspecified()
      {
          this._MiddleInitial = string.Empty;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.MiddleInitial, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.LastName")]
      public string LastName
      {
          get
          {
              return this._LastName;
          }
          set
          {
              this._LastName = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.LastName, true);
              }
          }
      }

      public void SetLastNameUnspecified()
      {
          this._LastName = string.Empty;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.LastName, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.EmpName")]
      public string EmpName
      {
          get
          {
              return this._EmpName;
          }
          set
          {
              this._EmpName = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.EmpName, true);
              }
          }
      }

      public void SetEmpNameUnspecified()
      {
          this._EmpName = string.Empty;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.EmpName, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.SocSecNum")]
      public string SocSecNum
      {
          get
          {
              return this._SocSecNum;
          }
          set
          {
              this._SocSecNum = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.SocSecNum, true);
              }
          }
      }

      public void SetSocSecNumUnspecified()
      {
          this._SocSecNum = string.Empty;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.SocSecNum, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.Inactive")]
      public bool Inactive
      {
          get
          {
              return this._Inactive;
          }
          set
          {
              this._Inactive = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.Inactive, true);
              }
          }
      }

      public void SetInactiveUnspecified()
      {
          this._Inactive = false;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.Inactive, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.PayClassID")]
      public string PayClassID
      {
          get
          {
              return this._PayClassID;
          }
          set
          {
              this._PayClassID = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.PayClassID, true);
              }
          }
      }

      public void SetPayClassIDUnspecified()
      {
          this._PayClassID = string.Empty;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.PayClassID, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.PayMethod")]
      public string PayMethod
      {
          get
          {
              return this._PayMethod;
          }
          set
          {
              this._PayMethod = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.PayMethod, true);
              }
          }
      }

      public void SetPayMethodUnspecified()
      {
          // "H" matches the PayMethod default in InitializeValues; a change to either should be
          // made in both places.
          this._PayMethod = "H";
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.PayMethod, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.Frequency")]
      public string Frequency
      {
          get
          {
              return this._Frequency;
          }
          set
          {
              this._Frequency = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.Frequency, true);
              }
          }
      }

      public void SetFrequencyUnspecified()
      {
          // "W" matches the Frequency default in InitializeValues.
          this._Frequency = "W";
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.Frequency, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.EmpClass")]
      public string EmpClass
      {
          get
          {
              return this._EmpClass;
          }
          set
          {
              this._EmpClass = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.EmpClass, true);
              }
          }
      }

      public void SetEmpClassUnspecified()
      {
          // "F" matches the EmpClass default in InitializeValues.
          this._EmpClass = "F";
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.EmpClass, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.HireDate")]
      public System.Nullable<System.DateTime> HireDate
      {
          get
          {
              return this._HireDate;
          }
          set
          {
              this._HireDate = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.HireDate, true);
              }
          }
      }

      public void SetHireDateUnspecified()
      {
          // An empty Nullable, so HireDate reads as null after this call.
          this._HireDate =  new System.Nullable<System.DateTime>();
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.HireDate, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.Terminated")]
      public bool Terminated
      {
          get
          {
              return this._Terminated;
          }
          set
          {
              this._Terminated = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.Terminated, true);
              }
          }
      }

      public void SetTerminatedUnspecified()
      {
          this._Terminated = false;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.Terminated, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.TerminatedDate")]
      public System.Nullable<System.DateTime> TerminatedDate
      {
          get
          {
              return this._TerminatedDate;
          }
          set
          {
              this._TerminatedDate = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.TerminatedDate, true);
              }
          }
      }

      public void SetTerminatedDateUnspecified()
      {
          this._TerminatedDate =  new System.Nullable<System.DateTime>();
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.TerminatedDate, false);
          }
      }

      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.SysRevID")]
      public long SysRevID
      {
          get
          {
              return this._SysRevID;
          }
          set
          {
              this._SysRevID = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.SysRevID, true);
              }
          }
      }

      public void SetSysRevIDUnspecified()
      {
          this._SysRevID = 0;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.SysRevID, false);
          }
      }

      /// <summary>
      /// Overrides the base row's SysRowID but keeps the same flag behaviour as the other columns,
      /// at index 17.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.SysRowID")]
      public override System.Guid SysRowID
      {
          get
          {
              return this._SysRowID;
          }
          set
          {
              this._SysRowID = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.SysRowID, true);
              }
          }
      }

      public void SetSysRowIDUnspecified()
      {
          this._SysRowID = System.Guid.Empty;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.SysRowID, false);
          }
      }

      /// <summary>
      /// Unbound: BitFlag has no database column mapping, unlike the bound columns, yet it still
      /// has a flag slot and is serialized.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.UnboundFieldAttribute()]
      public int BitFlag
      {
          get
          {
              return this._BitFlag;
          }
          set
          {
              this._BitFlag = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.BitFlag, true);
              }
          }
      }

      public void SetBitFlagUnspecified()
      {
          this._BitFlag = 0;
          if (_trackChanges)
          {
               base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.BitFlag, false);
          }
      }

      /// <summary>
      /// RowMod is also unbound and overrides the base member; its setter raises the flag at index
      /// 19.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.UnboundFieldAttribute()]
      public override string RowMod
      {
          get
          {
              return this._RowMod;
          }
          set
          {
              this._RowMod = value;
              if (_trackChanges)
              {
                   base.SetSpecifiedProperty((int)ExtPREmpRowColumnName.RowMod, true);
              }
          }
      }

      /// <summary>
      /// The setter stores the array and raises no flag, since this property is the flag storage
      /// itself.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute()]
      [Ice.BoundFieldAttribute(DBMapping="ExtPREmp.SpecifiedProperties")]
      public override byte[] SpecifiedProperties
      {
          get
          {
              return this._SpecifiedProperties;
          }
          set
          {
              this._SpecifiedProperties = value;
          }
      }
      
      
      
      /// <summary>
      /// Returns the same names as ExtPREmpTable, so a row reports the same table and schema
      /// whether or not it is in a table.
      /// </summary>
      public override string GetTableName()
      {
          return "ExtPREmp";
      }
      
      public override string GetSchemaName()
      {
          return "Erp";
      }
      
      public override string GetDatabaseTableName()
      {
          return "ExtPREmp";
      }
      
      /// <summary>
      /// Static and protected, so a derived row can reuse these defaults; it writes fields, not
      /// properties, leaving all flags unset.
      /// </summary>
      protected static void InitializeValues(Erp.Tablesets.ExtPREmpRow row)
      {
          
          row._Company = string.Empty;
          row._EmpID = string.Empty;
          row._ExtIntEmpID = string.Empty;
          row._FirstName = string.Empty;
          row._MiddleInitial = string.Empty;
          row._LastName = string.Empty;
          row._EmpName = string.Empty;
          row._SocSecNum = string.Empty;
          row._Inactive = false;
          row._PayClassID = string.Empty;
          // PayMethod, Frequency and EmpClass start with one-character defaults rather than empty
          // strings; the matching SetXUnspecified methods restore these same values.
          row._PayMethod = "H";
          row._Frequency = "W";
          row._EmpClass = "F";
          row._HireDate =  new System.Nullable<System.DateTime>();
          row._Terminated = false;
          row._TerminatedDate =  new System.Nullable<System.DateTime>();
          row._SysRevID = 0;
          row._SysRowID = System.Guid.Empty;
          row._BitFlag = 0;
          row._RowMod = string.Empty;
      }

      /// <summary>
      /// Reads a row written by Serialize: flag bytes first, then the twenty columns in enum order,
      /// each with the reader that matches its writer.
      /// </summary>
      public override void Deserialize(System.IO.Stream stream)
      {
          // Read before tracking is turned off and without affecting it, since this setter never
          // touches flags; the bytes as read become the row's flags.
          this.SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
          try
          {
              // Turning tracking off keeps the following setter calls from raising the flags that
              // were just read.
              _trackChanges = false;
              this.Company = Ice.Utility.Serializer.DeserializeString(stream);
              this.EmpID = Ice.Utility.Serializer.DeserializeString(stream);
              this.ExtIntEmpID = Ice.Utility.Serializer.DeserializeString(stream);
              this.FirstName = Ice.Utility.Serializer.DeserializeString(stream);
              this.MiddleInitial = Ice.Utility.Serializer.DeserializeString(stream);
              this.LastName = Ice.Utility.Serializer.DeserializeString(stream);
              this.EmpName = Ice.Utility.Serializer.DeserializeString(stream);
              this.SocSecNum = Ice.Utility.Serializer.DeserializeString(stream);
              this.Inactive = Ice.Utility.Serializer.DeserializeBoolean(stream);
              this.PayClassID = Ice.Utility.Serializer.DeserializeString(stream);
              this.PayMethod = Ice.Utility.Serializer.DeserializeString(stream);
              this.Frequency = Ice.Utility.Serializer.DeserializeString(stream);
              this.EmpClass = Ice.Utility.Serializer.DeserializeString(stream);
              // Nullable date readers pair with SerializeDate on the writing side; the two dates
              // are the only columns using this pair.
              this.HireDate = Ice.Utility.Serializer.DeserializeNullableDateTime(stream);
              this.Terminated = Ice.Utility.Serializer.DeserializeBoolean(stream);
              this.TerminatedDate = Ice.Utility.Serializer.DeserializeNullableDateTime(stream);
              this.SysRevID = Ice.Utility.Serializer.DeserializeInt64(stream);
              this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
              this.BitFlag = Ice.Utility.Serializer.DeserializeInt32(stream);
              this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
          }
          finally
          {
              // Runs even if a read throws partway, so tracking ends up on regardless, and in that
              // case the row keeps the columns read so far.
              _trackChanges = true;
          }
      }
      
      /// <summary>
      /// Writes the flag bytes and then every column in the same order Deserialize reads them; any
      /// change to the order or to a column's type must be made in both methods.
      /// </summary>
      public override void Serialize(System.IO.Stream stream)
      {
          // Flags go first so the reader can restore them before any column values are set.
          Ice.Utility.Serializer.Serialize(this.SpecifiedProperties, stream);
          Ice.Utility.Serializer.Serialize(this.Company, stream);
          Ice.Utility.Serializer.Serialize(this.EmpID, stream);
          Ice.Utility.Serializer.Serialize(this.ExtIntEmpID, stream);
          Ice.Utility.Serializer.Serialize(this.FirstName, stream);
          Ice.Utility.Serializer.Serialize(this.MiddleInitial, stream);
          Ice.Utility.Serializer.Serialize(this.LastName, stream);
          Ice.Utility.Serializer.Serialize(this.EmpName, stream);
          Ice.Utility.Serializer.Serialize(this.SocSecNum, stream);
          Ice.Utility.Serializer.Serialize(this.Inactive, stream);
          Ice.Utility.Serializer.Serialize(this.PayClassID, stream);
          Ice.Utility.Serializer.Serialize(this.PayMethod, stream);
          Ice.Utility.Serializer.Serialize(this.Frequency, stream);
          Ice.Utility.Serializer.Serialize(this.EmpClass, stream);
          // Dates use SerializeDate rather than the general Serialize overload; Deserialize reads
          // them with DeserializeNullableDateTime.
          Ice.Utility.Serializer.SerializeDate(this.HireDate, stream);
          Ice.Utility.Serializer.Serialize(this.Terminated, stream);
          Ice.Utility.Serializer.SerializeDate(this.TerminatedDate, stream);
          Ice.Utility.Serializer.Serialize(this.SysRevID, stream);
          Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
          Ice.Utility.Serializer.Serialize(this.BitFlag, stream);
          Ice.Utility.Serializer.Serialize(this.RowMod, stream);
      }

      /// <summary>
      /// The delegate captures this row and reads Company and EmpID when it is called, not when it
      /// is created, so it reflects later changes to the key.
      /// </summary>
      public override Ice.GetKeyValuesDelegate KeyValuesDelegate
      {
          get
          {
              return delegate {return new object[] {        Company,
        			        EmpID};}; 
          }
      }

      /// <summary>
      /// Key names in the same order as the values from KeyValuesDelegate, so index 0 is Company
      /// and index 1 is EmpID.
      /// </summary>
      public override Ice.GetKeyNamesDelegate KeyNamesDelegate
      {
          get
          {
              return delegate {return new string[] {"Company",
        			"EmpID"};}; 
          }
      }

      /// <summary>
      /// Pairs each key name with its current value; for Company "A" and EmpID "7" it yields
      /// ("Company","A") and ("EmpID","7").
      /// </summary>
      public override Ice.GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
      {
          get
          {
              return delegate
              {
                return new System.Collections.Generic.KeyValuePair<string, object>[] {
                        new System.Collections.Generic.KeyValuePair<string,object>("Company", this.Company),
        				new System.Collections.Generic.KeyValuePair<string,object>("EmpID", this.EmpID)};
              };
          }
      }

      /// <summary>
      /// Renders the key as "Company, EmpID", for example "A, 7".
      /// </summary>
      public override string ToString()
      {
          return (Company.ToString() + (", " + EmpID.ToString()));
                  
      }
  }

  /// <summary>
  /// Tableset for the list form of employee records; it has the same lazy single-table pattern as
  /// ExtPREmpTableset, with ExtPREmpList as its only table.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator","3.2.500.0")]
  [System.Runtime.Serialization.DataContractAttribute()]
  public class ExtPREmpListTableset : Ice.IceTableset
  {
    
      /// <summary>
      /// NonSerialized cache, rebuilt on the first read of Tables after deserialization.
      /// </summary>
      [NonSerialized()]
      private  System.Collections.Generic.List<Ice.IIceTable> _tables;
        
      [NonSerialized()]
      private ExtPREmpListTable _ExtPREmpList;

      public override string Name
      {
          get
          {
            return "ExtPREmpListTableset";
          }
      }

      public override System.Collections.Generic.List<Ice.IIceTable> Tables
      {
          get
          {
              if(_tables == null)
              {
                  // Built once from the ExtPREmpList getter, so it holds the same instance that
                  // getter returns.
                  _tables = new System.Collections.Generic.List<Ice.IIceTable>() {ExtPREmpList};
              }
              return _tables;
          }
      }

      /// <summary>
      /// The first read creates the list table with this tableset as parent, and later reads return
      /// that instance.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute()]
      public virtual ExtPREmpListTable ExtPREmpList
      {
          get
          {
              if((_ExtPREmpList == null))
              {
                   _ExtPREmpList = new ExtPREmpListTable(this);
              }
              return _ExtPREmpList;
          }
      }
  }
  
  /// <summary>
  /// List table over ExtPREmpListRow; it reports its own table name but the same database table as
  /// ExtPREmpTable, and it does not override DataRowExistsInTable.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator","3.2.500.0")]
  [System.Runtime.Serialization.CollectionDataContractAttribute()]
  public class ExtPREmpListTable : Ice.IceTable<Erp.Tablesets.ExtPREmpListRow>
  {
      public ExtPREmpListTable()
      {}
      
      /// <summary>
      /// Internal constructor used by the ExtPREmpList getter to record the owning tableset.
      /// </summary>
      internal ExtPREmpListTable(Ice.IceTableset parentTableset)
      {
          _parentTableset = parentTableset;
      }

      public override string SystemCode
      {
          get
          {
              return "ERP";
          }
      }

      public override string TableName
      {
          get
          {
              return "ExtPREmpList";
          }
      }

      public override string SchemaName
      {
          get
          {
              return "Erp";
          }
      }

      /// <summary>
      /// "ExtPREmp", not "ExtPREmpList": the list table reads from the same database table as the
      /// full-row table.
      /// </summary>
      public override string DatabaseTableName
      {
          get
          {
              return "ExtPREmp";
          }
      }

      public override Ice.IceTableset Tableset
      {
          get
          {
              return _parentTableset;
          }
      }
      
      /// <summary>
      /// Yields nothing, so the list table has no child relations.
      /// </summary>
      protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
      {
          
          yield break;
      }
  }
}
