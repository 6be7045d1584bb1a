namespace ObreBex.Core {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SPORTSGAME")]
    public class SPORTSGAME : INotifyPropertyChanging, INotifyPropertyChanged {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _Name;

        private string _Description;

        private string _Place;

        private System.Nullable<System.DateTime> _DoingFrom;

        private System.Nullable<System.DateTime> _DoingTo;

        private System.Nullable<System.DateTime> _CategoryDate;

        private System.Nullable<System.DateTime> _Tsakt;

        private EntitySet<DISCIPLINE> _DISCIPLINEs;

        private EntitySet<EXPEDITION> _EXPEDITIONs;

        private EntitySet<CATEGORY_GROUP> _CATEGORY_GROUPs;

        private EntitySet<DISCIPLINE_TYPE> _DISCIPLINE_TYPEs;

        private EntitySet<PRINTLIST> _PRINTLISTs;
        
        public SPORTSGAME() {
            this._DISCIPLINEs = new EntitySet<DISCIPLINE>(new Action<DISCIPLINE>(this.attach_DISCIPLINEs), new Action<DISCIPLINE>(this.detach_DISCIPLINEs));
            this._EXPEDITIONs = new EntitySet<EXPEDITION>(new Action<EXPEDITION>(this.attach_EXPEDITIONs), new Action<EXPEDITION>(this.detach_EXPEDITIONs));
            this._CATEGORY_GROUPs = new EntitySet<CATEGORY_GROUP>(new Action<CATEGORY_GROUP>(this.attach_CATEGORY_GROUPs), new Action<CATEGORY_GROUP>(this.detach_CATEGORY_GROUPs));
            this._DISCIPLINE_TYPEs = new EntitySet<DISCIPLINE_TYPE>(new Action<DISCIPLINE_TYPE>(this.attach_DISCIPLINE_TYPEs), new Action<DISCIPLINE_TYPE>(this.detach_DISCIPLINE_TYPEs));
            this._PRINTLISTs = new EntitySet<PRINTLIST>(new Action<PRINTLIST>(this.attach_PRINTLISTs), new Action<PRINTLIST>(this.detach_PRINTLISTs));
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)")]
        public string Name {
            get {
                return this._Name;
            }
            set {
                if ((this._Name != value)) {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(300)")]
        public string Description {
            get {
                return this._Description;
            }
            set {
                if ((this._Description != value)) {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place", DbType="NVarChar(255)")]
        public string Place {
            get {
                return this._Place;
            }
            set {
                if ((this._Place != value)) {
                    this.SendPropertyChanging();
                    this._Place = value;
                    this.SendPropertyChanged("Place");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoingFrom", DbType="DateTime")]
        public System.Nullable<System.DateTime> DoingFrom {
            get {
                return this._DoingFrom;
            }
            set {
                if ((this._DoingFrom != value)) {
                    this.SendPropertyChanging();
                    this._DoingFrom = value;
                    this.SendPropertyChanged("DoingFrom");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoingTo", DbType="DateTime")]
        public System.Nullable<System.DateTime> DoingTo {
            get {
                return this._DoingTo;
            }
            set {
                if ((this._DoingTo != value)) {
                    this.SendPropertyChanging();
                    this._DoingTo = value;
                    this.SendPropertyChanged("DoingTo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CategoryDate {
            get {
                return this._CategoryDate;
            }
            set {
                if ((this._CategoryDate != value)) {
                    this.SendPropertyChanging();
                    this._CategoryDate = value;
                    this.SendPropertyChanged("CategoryDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tsakt", DbType="DateTime")]
        public System.Nullable<System.DateTime> Tsakt {
            get {
                return this._Tsakt;
            }
            set {
                if ((this._Tsakt != value)) {
                    this.SendPropertyChanging();
                    this._Tsakt = value;
                    this.SendPropertyChanged("Tsakt");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSGAME_DISCIPLINE", Storage="_DISCIPLINEs", ThisKey="ID", OtherKey="SPORTSGAME_ID")]
        public EntitySet<DISCIPLINE> DISCIPLINEs {
            get {
                return this._DISCIPLINEs;
            }
            set {
                this._DISCIPLINEs.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSGAME_EXPEDITION", Storage="_EXPEDITIONs", ThisKey="ID", OtherKey="SPORTSGAME_ID")]
        public EntitySet<EXPEDITION> EXPEDITIONs {
            get {
                return this._EXPEDITIONs;
            }
            set {
                this._EXPEDITIONs.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSGAME_CATEGORY_GROUP", Storage="_CATEGORY_GROUPs", ThisKey="ID", OtherKey="SPORTSGAME_ID")]
        public EntitySet<CATEGORY_GROUP> CATEGORY_GROUPs {
            get {
                return this._CATEGORY_GROUPs;
            }
            set {
                this._CATEGORY_GROUPs.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSGAME_DISCIPLINE_TYPE", Storage="_DISCIPLINE_TYPEs", ThisKey="ID", OtherKey="SPORTSGAME_ID")]
        public EntitySet<DISCIPLINE_TYPE> DISCIPLINE_TYPEs {
            get {
                return this._DISCIPLINE_TYPEs;
            }
            set {
                this._DISCIPLINE_TYPEs.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSGAME_PRINTLIST", Storage="_PRINTLISTs", ThisKey="ID", OtherKey="SPORTSGAME_ID")]
        public EntitySet<PRINTLIST> PRINTLISTs {
            get {
                return this._PRINTLISTs;
            }
            set {
                this._PRINTLISTs.Assign(value);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        private void attach_DISCIPLINEs(DISCIPLINE entity) {
            this.SendPropertyChanging();
            entity.SPORTSGAME = this;
        }
        
        private void detach_DISCIPLINEs(DISCIPLINE entity) {
            this.SendPropertyChanging();
            entity.SPORTSGAME = null;
        }
        
        private void attach_EXPEDITIONs(EXPEDITION entity) {
            this.SendPropertyChanging();
            entity.SPORTSGAME = this;
        }
        
        private void detach_EXPEDITIONs(EXPEDITION entity) {
            this.SendPropertyChanging();
            entity.SPORTSGAME = null;
        }
        
        private void attach_CATEGORY_GROUPs(CATEGORY_GROUP entity) {
            this.SendPropertyChanging();
            entity.SPORTSGAME = this;
        }
        
        private void detach_CATEGORY_GROUPs(CATEGORY_GROUP entity) {
            this.SendPropertyChanging();
            entity.SPORTSGAME = null;
        }
        
        private void attach_DISCIPLINE_TYPEs(DISCIPLINE_TYPE entity) {
            this.SendPropertyChanging();
            entity.SPORTSGAME = this;
        }
        
        private void detach_DISCIPLINE_TYPEs(DISCIPLINE_TYPE entity) {
            this.SendPropertyChanging();
            entity.SPORTSGAME = null;
        }
        
        private void attach_PRINTLISTs(PRINTLIST entity) {
            this.SendPropertyChanging();
            entity.SPORTSGAME = this;
        }
        
        private void detach_PRINTLISTs(PRINTLIST entity) {
            this.SendPropertyChanging();
            entity.SPORTSGAME = null;
        }
    }
}
#pragma warning restore 1591
