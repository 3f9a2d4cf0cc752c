using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Runtime.Serialization;
using Ice;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searching;
using Ice.Lib.ExtendedProps.Query;
using Ice.Core;
using Ice.BO;
using Ice.Data;
using Ice.UI.FormFunctions;
using Ice.Services;
using Ice.Proxy.BO;
using Ice.Contracts.BO;
using Erp.Proxy.BO;
using Erp.Contracts.BO;

namespace Erp.Tablesets
{
    /// <summary>
    /// This table retains connections between internal employees and 3rd party Integrations employees.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.500.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ExtPREmpListRow : Ice.IceRow
    {
        string _EmpID;
        string _ExtIntEmpID;
        string _FirstName;
        string _MiddleInitial;
        string _LastName;
        string _EmpName;
        System.Guid _SysRowID;
        string _RowMod;
        private byte[] _SpecifiedProperties;
        
        /// <summary>
        /// Initializes a new instance of ExtPREmpListRow
        /// </summary>
        public ExtPREmpListRow()
        {
            InitializeRow();
        }
        
        [System.Runtime.Serialization.DataMember()]
        public ExtPREmpListRow.ExtPREmpListRowColumnName ColumnNames;
        
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            _trackChanges = false;
  			InitializeRow();
        }

        [System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            _trackChanges = true;
        }

        public override void InitializeRow()
        {
            base.InitializeRow();
            CreateSpecificProperties(8);
            InitializeValues(this);
        }

        /// <summary>
        ///This is the internal Employee unique identifier 
        ///ExtPREmp.EmpID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "ExtPREmp.EmpID")]
        public string EmpID
        {
            get
            {
                return _EmpID;
            }
            set 
            {
                _EmpID = value;
				if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.EmpID, true);
                }
            }
        }

		public void SetEmpIDUnspecified()
		{
			_EmpID = String.Empty;
            if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.EmpID, false);
            }
		}
        /// <summary>
        ///External the unique identifier for an employee from a 3rd party vendor, such as an internal Id system or the timeclock unique Id
        ///ExtPREmp.ExtIntEmpID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "ExtPREmp.ExtIntEmpID")]
        public string ExtIntEmpID
        {
            get
            {
                return _ExtIntEmpID;
            }
            set 
            {
                _ExtIntEmpID = value;
				if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.ExtIntEmpID, true);
                }
            }
        }

		public void SetExtIntEmpIDUnspecified()
		{
			_ExtIntEmpID = String.Empty;
            if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.ExtIntEmpID, false);
            }
		}
        /// <summary>
        /// Employees First Name for identification purposes
        ///ExtPREmp.FirstName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "ExtPREmp.FirstName")]
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set 
            {
                _FirstName = value;
				if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.FirstName, true);
                }
            }
        }

		public void SetFirstNameUnspecified()
		{
			_FirstName = String.Empty;
            if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.FirstName, false);
            }
		}
        /// <summary>
        ///ExtPREmp.MiddleInitial
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "ExtPREmp.MiddleInitial")]
        public string MiddleInitial
        {
            get
            {
                return _MiddleInitial;
            }
            set 
            {
                _MiddleInitial = value;
				if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.MiddleInitial, true);
                }
            }
        }

		public void SetMiddleInitialUnspecified()
		{
			_MiddleInitial = String.Empty;
            if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.MiddleInitial, false);
            }
		}
        /// <summary>
        /// Employee Last Name for identification purposes
        ///ExtPREmp.LastName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "ExtPREmp.LastName")]
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set 
            {
                _LastName = value;
				if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.LastName, true);
                }
            }
        }

		public void SetLastNameUnspecified()
		{
			_LastName = String.Empty;
            if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.LastName, false);
            }
		}
        /// <summary>
        /// Employee name for identification purposes
        ///ExtPREmp.EmpName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "ExtPREmp.EmpName")]
        public string EmpName
        {
            get
            {
                return _EmpName;
            }
            set 
            {
                _EmpName = value;
				if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.EmpName, true);
                }
            }
        }

		public void SetEmpNameUnspecified()
		{
			_EmpName = String.Empty;
            if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.EmpName, false);
            }
		}
        /// <summary>
        /// This is an internal key used by the system for internal relationships.
        ///ExtPREmp.SysRowID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "ExtPREmp.SysRowID")]
        public override System.Guid SysRowID
        {
            get
            {
                return _SysRowID;
            }
            set 
            {
                _SysRowID = value;
				if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.SysRowID, true);
                }
            }
        }

		public void SetSysRowIDUnspecified()
		{
			_SysRowID = System.Guid.Empty;
            if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.SysRowID, false);
            }
		}
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public override string RowMod
        {
            get
            {
                return _RowMod;
            }
            set 
            {
                _RowMod = value;
				if ((_trackChanges == true)) {
					SetSpecifiedProperty((int)ExtPREmpListRowColumnName.RowMod, true);
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "ExtPREmp.SpecifiedProperties")]
        public override byte[] SpecifiedProperties
        {
            get
            {
                return _SpecifiedProperties;
            }
            set
            {
                _SpecifiedProperties = value;
            }
        }
        
        /// <summary>
        /// Gets the name of this table
        /// </summary>
        public override string GetTableName()
        {
            return "ExtPREmpList";
        }
        
        /// <summary>
        /// Gets the name of the schema this table belongs to
        /// </summary>
        public override string GetSchemaName()
        {
            return "Erp";
        }
        
        /// <summary>
        /// Gets the name of the underlying table in the database
        /// </summary>
        public override string GetDatabaseTableName()
        {
            return "ExtPREmp";
        }
        
        /// <summary>
        /// Initialize Values
        /// </summary>
        protected static void InitializeValues(ExtPREmpListRow row)
        {
            row._EmpID = string.Empty;
            row._ExtIntEmpID = string.Empty;
            row._FirstName = string.Empty;
            row._MiddleInitial = string.Empty;
            row._LastName = string.Empty;
            row._EmpName = string.Empty;
            row._SysRowID = System.Guid.Empty;
            row._RowMod = string.Empty;
        }
        
        public override void Deserialize(System.IO.Stream stream)
        {
            SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try{
            _trackChanges = false;            EmpID = Ice.Utility.Serializer.DeserializeString(stream);
            ExtIntEmpID = Ice.Utility.Serializer.DeserializeString(stream);
            FirstName = Ice.Utility.Serializer.DeserializeString(stream);
            MiddleInitial = Ice.Utility.Serializer.DeserializeString(stream);
            LastName = Ice.Utility.Serializer.DeserializeString(stream);
            EmpName = Ice.Utility.Serializer.DeserializeString(stream);
            SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
            RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }finally{
              _trackChanges = true;
            }
        }
        
        public override void Serialize(System.IO.Stream stream)
        {
            Ice.Utility.Serializer.Serialize(SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(EmpID, stream);
            Ice.Utility.Serializer.Serialize(ExtIntEmpID, stream);
            Ice.Utility.Serializer.Serialize(FirstName, stream);
            Ice.Utility.Serializer.Serialize(MiddleInitial, stream);
            Ice.Utility.Serializer.Serialize(LastName, stream);
            Ice.Utility.Serializer.Serialize(EmpName, stream);
            Ice.Utility.Serializer.Serialize(SysRowID, stream);
            Ice.Utility.Serializer.Serialize(RowMod, stream);
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="ExtPREmpListRowColumnOrder")]
        public enum ExtPREmpListRowColumnName
        {
            [System.Runtime.Serialization.EnumMember()]
            EmpID,
            [System.Runtime.Serialization.EnumMember()]
            ExtIntEmpID,
            [System.Runtime.Serialization.EnumMember()]
            FirstName,
            [System.Runtime.Serialization.EnumMember()]
            MiddleInitial,
            [System.Runtime.Serialization.EnumMember()]
            LastName,
            [System.Runtime.Serialization.EnumMember()]
            EmpName,
            [System.Runtime.Serialization.EnumMember()]
            SysRowID,
            [System.Runtime.Serialization.EnumMember()]
            RowMod,
            [System.Runtime.Serialization.EnumMember()]
            SpecifiedProperties,
        }
    }
}
