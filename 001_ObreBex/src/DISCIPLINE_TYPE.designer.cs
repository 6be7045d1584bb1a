#pragma warning disable 1591

namespace ObreBex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DISCIPLINE_TYPE")]
	public class DISCIPLINE_TYPE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _SPORTSGAME_ID;

		private int _CATEGORY_GROUP_ID;
		
		private string _Name;
		
		private string _Description;
		
		private System.Nullable<int> _Metric;
		
		private System.Nullable<int> _METRIC_FORMAT_ID;
		
		private System.Nullable<int> _Scale;
		
		private System.Nullable<int> _Tries;
		
		private System.Nullable<int> _Evaluate;
		
		private System.Nullable<int> _Members;
		
		private System.Nullable<int> _MembersCount;
		
		private string _AssemblyName;
		
		private EntitySet<DISCIPLINE> _DISCIPLINEs;
		
		private EntitySet<DISCIPLINE_TRy> _DISCIPLINE_TRies;
		
		private EntityRef<CATEGORY_GROUP> _CATEGORY_GROUP;
		
		private EntityRef<METRIC_FORMAT> _METRIC_FORMAT;

		private EntityRef<SPORTSGAME> _SPORTSGAME;
		
		public DISCIPLINE_TYPE()
		{
			this._DISCIPLINEs = new EntitySet<DISCIPLINE>(new Action<DISCIPLINE>(this.attach_DISCIPLINEs), new Action<DISCIPLINE>(this.detach_DISCIPLINEs));
			this._DISCIPLINE_TRies = new EntitySet<DISCIPLINE_TRy>(new Action<DISCIPLINE_TRy>(this.attach_DISCIPLINE_TRies), new Action<DISCIPLINE_TRy>(this.detach_DISCIPLINE_TRies));
			this._CATEGORY_GROUP = default(EntityRef<CATEGORY_GROUP>);
			this._METRIC_FORMAT = default(EntityRef<METRIC_FORMAT>);
			this._SPORTSGAME = default(EntityRef<SPORTSGAME>);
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPORTSGAME_ID", DbType="Int")]
		public System.Nullable<int> SPORTSGAME_ID
		{
			get
			{
				return this._SPORTSGAME_ID;
			}
			set
			{
				if ((this._SPORTSGAME_ID != value))
				{
					if (this._SPORTSGAME.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SPORTSGAME_ID = value;
					this.SendPropertyChanged("SPORTSGAME_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CATEGORY_GROUP_ID", DbType="Int NOT NULL")]
		public int CATEGORY_GROUP_ID
		{
			get
			{
				return this._CATEGORY_GROUP_ID;
			}
			set
			{
				if ((this._CATEGORY_GROUP_ID != value))
				{
					if (this._CATEGORY_GROUP.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CATEGORY_GROUP_ID = value;
					this.SendPropertyChanged("CATEGORY_GROUP_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(255)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Metric", DbType="Int")]
		public System.Nullable<int> Metric
		{
			get
			{
				return this._Metric;
			}
			set
			{
				if ((this._Metric != value))
				{
					this.SendPropertyChanging();
					this._Metric = value;
					this.SendPropertyChanged("Metric");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_METRIC_FORMAT_ID", DbType="Int")]
		public System.Nullable<int> METRIC_FORMAT_ID
		{
			get
			{
				return this._METRIC_FORMAT_ID;
			}
			set
			{
				if ((this._METRIC_FORMAT_ID != value))
				{
					if (this._METRIC_FORMAT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._METRIC_FORMAT_ID = value;
					this.SendPropertyChanged("METRIC_FORMAT_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Scale", DbType="Int")]
		public System.Nullable<int> Scale
		{
			get
			{
				return this._Scale;
			}
			set
			{
				if ((this._Scale != value))
				{
					this.SendPropertyChanging();
					this._Scale = value;
					this.SendPropertyChanged("Scale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tries", DbType="Int")]
		public System.Nullable<int> Tries
		{
			get
			{
				return this._Tries;
			}
			set
			{
				if ((this._Tries != value))
				{
					this.SendPropertyChanging();
					this._Tries = value;
					this.SendPropertyChanged("Tries");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Evaluate", DbType="Int")]
		public System.Nullable<int> Evaluate
		{
			get
			{
				return this._Evaluate;
			}
			set
			{
				if ((this._Evaluate != value))
				{
					this.SendPropertyChanging();
					this._Evaluate = value;
					this.SendPropertyChanged("Evaluate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Members", DbType="Int")]
		public System.Nullable<int> Members
		{
			get
			{
				return this._Members;
			}
			set
			{
				if ((this._Members != value))
				{
					this.SendPropertyChanging();
					this._Members = value;
					this.SendPropertyChanged("Members");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MembersCount", DbType="Int")]
		public System.Nullable<int> MembersCount
		{
			get
			{
				return this._MembersCount;
			}
			set
			{
				if ((this._MembersCount != value))
				{
					this.SendPropertyChanging();
					this._MembersCount = value;
					this.SendPropertyChanged("MembersCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssemblyName", DbType="NVarChar(50)")]
		public string AssemblyName
		{
			get
			{
				return this._AssemblyName;
			}
			set
			{
				if ((this._AssemblyName != value))
				{
					this.SendPropertyChanging();
					this._AssemblyName = value;
					this.SendPropertyChanged("AssemblyName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_TYPE_DISCIPLINE", Storage="_DISCIPLINEs", ThisKey="ID", OtherKey="DISCIPLINE_TYPE_ID")]
		public EntitySet<DISCIPLINE> DISCIPLINEs
		{
			get
			{
				return this._DISCIPLINEs;
			}
			set
			{
				this._DISCIPLINEs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_TYPE_DISCIPLINE_TRy", Storage="_DISCIPLINE_TRies", ThisKey="ID", OtherKey="DISCIPLINE_TYPE_ID")]
		public EntitySet<DISCIPLINE_TRy> DISCIPLINE_TRies
		{
			get
			{
				return this._DISCIPLINE_TRies;
			}
			set
			{
				this._DISCIPLINE_TRies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_GROUP_DISCIPLINE_TYPE", Storage="_CATEGORY_GROUP", ThisKey="CATEGORY_GROUP_ID", OtherKey="ID", IsForeignKey=true)]
		public CATEGORY_GROUP CATEGORY_GROUP
		{
			get
			{
				return this._CATEGORY_GROUP.Entity;
			}
			set
			{
				CATEGORY_GROUP previousValue = this._CATEGORY_GROUP.Entity;
				if (((previousValue != value) 
							|| (this._CATEGORY_GROUP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CATEGORY_GROUP.Entity = null;
						previousValue.DISCIPLINE_TYPEs.Remove(this);
					}
					this._CATEGORY_GROUP.Entity = value;
					if ((value != null))
					{
						value.DISCIPLINE_TYPEs.Add(this);
						this._CATEGORY_GROUP_ID = value.ID;
					}
					else
					{
						this._CATEGORY_GROUP_ID = default(int);
					}
					this.SendPropertyChanged("CATEGORY_GROUP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="METRIC_FORMAT_DISCIPLINE_TYPE", Storage="_METRIC_FORMAT", ThisKey="METRIC_FORMAT_ID", OtherKey="ID", IsForeignKey=true)]
		public METRIC_FORMAT METRIC_FORMAT
		{
			get
			{
				return this._METRIC_FORMAT.Entity;
			}
			set
			{
				METRIC_FORMAT previousValue = this._METRIC_FORMAT.Entity;
				if (((previousValue != value) 
							|| (this._METRIC_FORMAT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._METRIC_FORMAT.Entity = null;
						previousValue.DISCIPLINE_TYPEs.Remove(this);
					}
					this._METRIC_FORMAT.Entity = value;
					if ((value != null))
					{
						value.DISCIPLINE_TYPEs.Add(this);
						this._METRIC_FORMAT_ID = value.ID;
					}
					else
					{
						this._METRIC_FORMAT_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("METRIC_FORMAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSGAME_DISCIPLINE_TYPE", Storage="_SPORTSGAME", ThisKey="SPORTSGAME_ID", OtherKey="ID", IsForeignKey=true)]
		public SPORTSGAME SPORTSGAME
		{
			get
			{
				return this._SPORTSGAME.Entity;
			}
			set
			{
				SPORTSGAME previousValue = this._SPORTSGAME.Entity;
				if (((previousValue != value) 
							|| (this._SPORTSGAME.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SPORTSGAME.Entity = null;
						previousValue.DISCIPLINE_TYPEs.Remove(this);
					}
					this._SPORTSGAME.Entity = value;
					if ((value != null))
					{
						value.DISCIPLINE_TYPEs.Add(this);
						this._SPORTSGAME_ID = value.ID;
					}
					else
					{
						this._SPORTSGAME_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("SPORTSGAME");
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
		
		private void attach_DISCIPLINEs(DISCIPLINE entity)
		{
			this.SendPropertyChanging();
			entity.DISCIPLINE_TYPE = this;
		}
		
		private void detach_DISCIPLINEs(DISCIPLINE entity)
		{
			this.SendPropertyChanging();
			entity.DISCIPLINE_TYPE = null;
		}
		
		private void attach_DISCIPLINE_TRies(DISCIPLINE_TRy entity)
		{
			this.SendPropertyChanging();
			entity.DISCIPLINE_TYPE = this;
		}
		
		private void detach_DISCIPLINE_TRies(DISCIPLINE_TRy entity)
		{
			this.SendPropertyChanging();
			entity.DISCIPLINE_TYPE = null;
		}
	}
}
#pragma warning restore 1591
