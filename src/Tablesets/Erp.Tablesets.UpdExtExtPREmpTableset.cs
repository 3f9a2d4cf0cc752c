using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.500.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UpdExtExtPREmpTableset : Ice.IceTableset
    {
        private ExtPREmpTable _ExtPREmp;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ExtPREmpTable ExtPREmp
        {
            get
            {
                if ((this._ExtPREmp == null))
                {
                    this._ExtPREmp = new Erp.Tablesets.ExtPREmpTable(this);
                }
                return this._ExtPREmp;
            }
        }
        private List<Ice.IIceTable> _tables;

        /// <summary>
        /// Gets the collection of IIceTable objects
        /// </summary>
        public override List<Ice.IIceTable> Tables
        {
            get
            {
                if (this._tables == null)
                    {
                    this._tables = new List<Ice.IIceTable>(){ExtPREmp};
                }
                return this._tables;
            }
        }
        
        /// <summary>
        /// Gets the name of this tableset
        /// </summary>
        public override string Name
        {
            get
            {
                return "UpdExtExtPREmpTableset";
            }
        }
    }

}
