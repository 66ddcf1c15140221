/*
 * Exposes four columns of a company-info data row as typed properties of a persistence entity.
 * Each property has a pair of private Impl methods that read or write the row's column through
 * GetColumnValue and SetColumnValue. The public accessors first offer each call to the base
 * entity's interceptors. A getter uses the interceptor's out value only when GetInterceptor
 * returns true, and a setter writes the column itself only when SetInterceptor returns false. The
 * ItemWeightUnit, WebItemReqFields and EnableVouchers column properties return the DataColumn
 * objects held by TypedTable.
 */
using Newtonsoft.Json;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using Model;
using IdeaBlade.Util;

namespace Model {
    public abstract partial class CompanyInfoDataRow : IdeaBlade.Persistence.Entity, IdeaBlade.Persistence.Rdb.IRdbEntity {
        
        #region AwsParams
        
        /// <summary>
        /// 2147483647 is Int32.MaxValue, so this length attribute puts no practical bound on the
        /// text; WebItemReqFields declares the same bound.
        /// </summary>
        [MaxTextLength(2147483647)]
        [DBDataType(typeof(string))]
        public virtual string AwsParams {
            // The delegate passes the raw column read to the interceptor. When GetInterceptor
            // returns false, v is discarded and the column is read directly, so the column read
            // happens at most once per get.
            get {
                
                string v;
                if (GetInterceptor<string>("AwsParams",delegate { return GetAwsParamsImpl(); }, out v)) return v;
                else return GetAwsParamsImpl();
                
            }
            set {
                // A true result from SetInterceptor ends the setter, leaving any column write to
                // the delegate; only a false result makes the setter store value itself.
                if (!SetInterceptor("AwsParams", value, delegate(string v) { SetAwsParamsImpl(v); })) SetAwsParamsImpl(value);
            }
        }
        
        private string GetAwsParamsImpl() {
            // GetColumnValue returns object, so the cast is needed to hand back a string.
            return ((string)(GetColumnValue(AwsParamsColumn, typeof(string), true)));
        }
        
        private void SetAwsParamsImpl(string value) {
            SetColumnValue(AwsParamsColumn, value);
        }
        #endregion
        #region ItemWeightUnit
        
        /// <summary>
        /// EditorBrowsable(Advanced) hides this DataColumn accessor from default editor member
        /// lists, and BindingBrowsable(false) marks it as not for binding, while ItemWeightUnit
        /// stays visible.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsableAttribute(false)]
        public virtual System.Data.DataColumn ItemWeightUnitColumn { get { return TypedTable.ItemWeightUnitColumn; } }
        
        /// <summary>
        /// The 50-character bound is declared only as metadata here; SetItemWeightUnitImpl passes
        /// value to SetColumnValue without checking its length.
        /// </summary>
        [MaxTextLength(50)]
        [DBDataType(typeof(string))]
        public virtual string ItemWeightUnit {
            get {
                
                string v;
                if (GetInterceptor<string>("ItemWeightUnit",delegate { return GetItemWeightUnitImpl(); }, out v)) return v;
                else return GetItemWeightUnitImpl();
                
            }
            set {
                if (!SetInterceptor("ItemWeightUnit", value, delegate(string v) { SetItemWeightUnitImpl(v); })) SetItemWeightUnitImpl(value);
            }
        }
        
        private string GetItemWeightUnitImpl() {
            return ((string)(GetColumnValue(ItemWeightUnitColumn, typeof(string), true)));
        }
        
        private void SetItemWeightUnitImpl(string value) {
            SetColumnValue(ItemWeightUnitColumn, value);
        }
        #endregion
        #region WebItemReqFields
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsableAttribute(false)]
        public virtual System.Data.DataColumn WebItemReqFieldsColumn { get { return TypedTable.WebItemReqFieldsColumn; } }
        
        [MaxTextLength(2147483647)]
        [DBDataType(typeof(string))]
        public virtual string WebItemReqFields {
            get {
                
                string v;
                if (GetInterceptor<string>("WebItemReqFields",delegate { return GetWebItemReqFieldsImpl(); }, out v)) return v;
                else return GetWebItemReqFieldsImpl();
                
            }
            set {
                if (!SetInterceptor("WebItemReqFields", value, delegate(string v) { SetWebItemReqFieldsImpl(v); })) SetWebItemReqFieldsImpl(value);
            }
        }
        
        private string GetWebItemReqFieldsImpl() {
            return ((string)(GetColumnValue(WebItemReqFieldsColumn, typeof(string), true)));
        }
        
        private void SetWebItemReqFieldsImpl(string value) {
            SetColumnValue(WebItemReqFieldsColumn, value);
        }
        #endregion
        #region EnableVouchers

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsableAttribute(false)]
        public virtual System.Data.DataColumn EnableVouchersColumn { get { return TypedTable.EnableVouchersColumn; } }
        
        /// <summary>
        /// The property is Nullable&lt;bool&gt;, so callers can get null as well as true or false
        /// and must handle null separately from false.
        /// </summary>
        [DBDataType(typeof(bool))]
        public virtual Nullable<bool> EnableVouchers {
            get {
                
                Nullable<bool> v;
                if (GetInterceptor<Nullable<bool>>("EnableVouchers",delegate { return GetEnableVouchersImpl(); }, out v)) return v;
                else return GetEnableVouchersImpl();
                
            }
            set {
                if (!SetInterceptor("EnableVouchers", value, delegate(Nullable<bool> v) { SetEnableVouchersImpl(v); })) SetEnableVouchersImpl(value);
            }
        }
        
        private Nullable<bool> GetEnableVouchersImpl() {
            // The column type passed is bool, but the cast targets Nullable<bool>, which accepts
            // either a boxed bool or a null result.
            return ((Nullable<bool>)(GetColumnValue(EnableVouchersColumn, typeof(bool), true)));
        }
        
        private void SetEnableVouchersImpl(Nullable<bool> value) {
            SetColumnValue(EnableVouchersColumn, value);
        }
        #endregion
    }
}
