namespace ObreBex.Core {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PRINTLIST_DISCIPLINES")]
	public partial class PRINTLIST_DISCIPLINE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;
		
		private System.Nullable<int> _PRINTLIST_ID;
		
		private System.Nullable<int> _DISCIPLINE_ID;
		
		private System.Nullable<System.DateTime> _Tsakt;
		private EntityRef<DISCIPLINE> _DISCIPLINE;

		private EntityRef<PRINTLIST> _PRINTLIST;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnPRINTLIST_IDChanging(System.Nullable<int> value);
		partial void OnPRINTLIST_IDChanged();
		partial void OnDISCIPLINE_IDChanging(System.Nullable<int> value);
		partial void OnDISCIPLINE_IDChanged();
		partial void OnTsaktChanging(System.Nullable<System.DateTime> value);
		partial void OnTsaktChanged();
		#endregion

		public PRINTLIST_DISCIPLINE()
		{
			this._DISCIPLINE = default(EntityRef<DISCIPLINE>);

			this._PRINTLIST = default(EntityRef<PRINTLIST>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRINTLIST_ID", DbType="Int")]
		public System.Nullable<int> PRINTLIST_ID
		{
			get
			{
				return this._PRINTLIST_ID;
			}
			set
			{
				if ((this._PRINTLIST_ID != value))
				{
					if (this._PRINTLIST.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPRINTLIST_IDChanging(value);
					this.SendPropertyChanging();
					this._PRINTLIST_ID = value;
					this.SendPropertyChanged("PRINTLIST_ID");
					this.OnPRINTLIST_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DISCIPLINE_ID", DbType="Int")]
		public System.Nullable<int> DISCIPLINE_ID
		{
			get
			{
				return this._DISCIPLINE_ID;
			}
			set
			{
				if ((this._DISCIPLINE_ID != value))
				{
					if (this._DISCIPLINE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDISCIPLINE_IDChanging(value);
					this.SendPropertyChanging();
					this._DISCIPLINE_ID = value;
					this.SendPropertyChanged("DISCIPLINE_ID");
					this.OnDISCIPLINE_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tsakt", DbType="DateTime")]
		public System.Nullable<System.DateTime> Tsakt
		{
			get
			{
				return this._Tsakt;
			}
			set
			{
				if ((this._Tsakt != value))
				{
					this.OnTsaktChanging(value);
					this.SendPropertyChanging();
					this._Tsakt = value;
					this.SendPropertyChanged("Tsakt");
					this.OnTsaktChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_PRINTLIST_DISCIPLINE", Storage="_DISCIPLINE", ThisKey="DISCIPLINE_ID", OtherKey="ID", IsForeignKey=true)]
		public DISCIPLINE DISCIPLINE
		{
			get
			{
				return this._DISCIPLINE.Entity;
			}
			set
			{
				DISCIPLINE previousValue = this._DISCIPLINE.Entity;
				if (((previousValue != value) 
							|| (this._DISCIPLINE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DISCIPLINE.Entity = null;
						previousValue.PRINTLIST_DISCIPLINEs.Remove(this);
					}
					this._DISCIPLINE.Entity = value;
					if ((value != null))
					{
						value.PRINTLIST_DISCIPLINEs.Add(this);
						this._DISCIPLINE_ID = value.ID;
					}
					else
					{
						this._DISCIPLINE_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("DISCIPLINE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PRINTLIST_PRINTLIST_DISCIPLINE", Storage="_PRINTLIST", ThisKey="PRINTLIST_ID", OtherKey="ID", IsForeignKey=true)]
		public PRINTLIST PRINTLIST
		{
			get
			{
				return this._PRINTLIST.Entity;
			}
			set
			{
				PRINTLIST previousValue = this._PRINTLIST.Entity;
				if (((previousValue != value) 
							|| (this._PRINTLIST.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PRINTLIST.Entity = null;
						previousValue.PRINTLIST_DISCIPLINEs.Remove(this);
					}
					this._PRINTLIST.Entity = value;
					if ((value != null))
					{
						value.PRINTLIST_DISCIPLINEs.Add(this);
						this._PRINTLIST_ID = value.ID;
					}
					else
					{
						this._PRINTLIST_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("PRINTLIST");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
