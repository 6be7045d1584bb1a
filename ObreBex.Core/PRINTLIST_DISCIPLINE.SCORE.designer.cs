#pragma warning disable 1591

namespace ObreBex.Core
{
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
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SCORE")]
	public partial class SCORE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _DISCIPLINE_MEMBERS_ID;
		
		private System.Nullable<int> _TEAM_ID;
		
		private System.Nullable<int> _DISCIPLINE_ID;
		
		private System.Nullable<int> _Sequence;
		
		private System.Nullable<decimal> _Best;
		
		private System.Nullable<int> _Spots;
		
		private System.Nullable<int> _StartNumber;
		
		private System.Nullable<System.DateTime> _Tsakt;
		
		private EntitySet<SCORE_TRy> _SCORE_TRies;
		
		private EntityRef<DISCIPLINE> _DISCIPLINE;
		
		private EntityRef<DISCIPLINE_MEMBER> _DISCIPLINE_MEMBER;
		
		private EntityRef<TEAM> _TEAM;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnDISCIPLINE_MEMBERS_IDChanging(System.Nullable<int> value);
		partial void OnDISCIPLINE_MEMBERS_IDChanged();
		partial void OnTEAM_IDChanging(System.Nullable<int> value);
		partial void OnTEAM_IDChanged();
		partial void OnDISCIPLINE_IDChanging(System.Nullable<int> value);
		partial void OnDISCIPLINE_IDChanged();
		partial void OnSequenceChanging(System.Nullable<int> value);
		partial void OnSequenceChanged();
		partial void OnBestChanging(System.Nullable<decimal> value);
		partial void OnBestChanged();
		partial void OnSpotsChanging(System.Nullable<int> value);
		partial void OnSpotsChanged();
		partial void OnStartNumberChanging(System.Nullable<int> value);
		partial void OnStartNumberChanged();
		partial void OnTsaktChanging(System.Nullable<System.DateTime> value);
		partial void OnTsaktChanged();
		#endregion
		
		public SCORE()
		{
			this._SCORE_TRies = new EntitySet<SCORE_TRy>(new Action<SCORE_TRy>(this.attach_SCORE_TRies), new Action<SCORE_TRy>(this.detach_SCORE_TRies));
			this._DISCIPLINE = default(EntityRef<DISCIPLINE>);
			this._DISCIPLINE_MEMBER = default(EntityRef<DISCIPLINE_MEMBER>);
			this._TEAM = default(EntityRef<TEAM>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DISCIPLINE_MEMBERS_ID", DbType="Int")]
		public System.Nullable<int> DISCIPLINE_MEMBERS_ID
		{
			get
			{
				return this._DISCIPLINE_MEMBERS_ID;
			}
			set
			{
				if ((this._DISCIPLINE_MEMBERS_ID != value))
				{
					if (this._DISCIPLINE_MEMBER.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDISCIPLINE_MEMBERS_IDChanging(value);
					this.SendPropertyChanging();
					this._DISCIPLINE_MEMBERS_ID = value;
					this.SendPropertyChanged("DISCIPLINE_MEMBERS_ID");
					this.OnDISCIPLINE_MEMBERS_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TEAM_ID", DbType="Int")]
		public System.Nullable<int> TEAM_ID
		{
			get
			{
				return this._TEAM_ID;
			}
			set
			{
				if ((this._TEAM_ID != value))
				{
					if (this._TEAM.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTEAM_IDChanging(value);
					this.SendPropertyChanging();
					this._TEAM_ID = value;
					this.SendPropertyChanged("TEAM_ID");
					this.OnTEAM_IDChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sequence", DbType="Int")]
		public System.Nullable<int> Sequence
		{
			get
			{
				return this._Sequence;
			}
			set
			{
				if ((this._Sequence != value))
				{
					this.OnSequenceChanging(value);
					this.SendPropertyChanging();
					this._Sequence = value;
					this.SendPropertyChanged("Sequence");
					this.OnSequenceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Best", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Best
		{
			get
			{
				return this._Best;
			}
			set
			{
				if ((this._Best != value))
				{
					this.OnBestChanging(value);
					this.SendPropertyChanging();
					this._Best = value;
					this.SendPropertyChanged("Best");
					this.OnBestChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Spots", DbType="Int")]
		public System.Nullable<int> Spots
		{
			get
			{
				return this._Spots;
			}
			set
			{
				if ((this._Spots != value))
				{
					this.OnSpotsChanging(value);
					this.SendPropertyChanging();
					this._Spots = value;
					this.SendPropertyChanged("Spots");
					this.OnSpotsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartNumber", DbType="Int")]
		public System.Nullable<int> StartNumber
		{
			get
			{
				return this._StartNumber;
			}
			set
			{
				if ((this._StartNumber != value))
				{
					this.OnStartNumberChanging(value);
					this.SendPropertyChanging();
					this._StartNumber = value;
					this.SendPropertyChanged("StartNumber");
					this.OnStartNumberChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SCORE_SCORE_TRy", Storage="_SCORE_TRies", ThisKey="ID", OtherKey="SCORE_ID")]
		public EntitySet<SCORE_TRy> SCORE_TRies
		{
			get
			{
				return this._SCORE_TRies;
			}
			set
			{
				this._SCORE_TRies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_SCORE", Storage="_DISCIPLINE", ThisKey="DISCIPLINE_ID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.SCOREs.Remove(this);
					}
					this._DISCIPLINE.Entity = value;
					if ((value != null))
					{
						value.SCOREs.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_MEMBER_SCORE", Storage="_DISCIPLINE_MEMBER", ThisKey="DISCIPLINE_MEMBERS_ID", OtherKey="ID", IsForeignKey=true)]
		public DISCIPLINE_MEMBER DISCIPLINE_MEMBER
		{
			get
			{
				return this._DISCIPLINE_MEMBER.Entity;
			}
			set
			{
				DISCIPLINE_MEMBER previousValue = this._DISCIPLINE_MEMBER.Entity;
				if (((previousValue != value) 
							|| (this._DISCIPLINE_MEMBER.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DISCIPLINE_MEMBER.Entity = null;
						previousValue.SCOREs.Remove(this);
					}
					this._DISCIPLINE_MEMBER.Entity = value;
					if ((value != null))
					{
						value.SCOREs.Add(this);
						this._DISCIPLINE_MEMBERS_ID = value.ID;
					}
					else
					{
						this._DISCIPLINE_MEMBERS_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("DISCIPLINE_MEMBER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TEAM_SCORE", Storage="_TEAM", ThisKey="TEAM_ID", OtherKey="ID", IsForeignKey=true)]
		public TEAM TEAM
		{
			get
			{
				return this._TEAM.Entity;
			}
			set
			{
				TEAM previousValue = this._TEAM.Entity;
				if (((previousValue != value) 
							|| (this._TEAM.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TEAM.Entity = null;
						previousValue.SCOREs.Remove(this);
					}
					this._TEAM.Entity = value;
					if ((value != null))
					{
						value.SCOREs.Add(this);
						this._TEAM_ID = value.ID;
					}
					else
					{
						this._TEAM_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("TEAM");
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
		
		private void attach_SCORE_TRies(SCORE_TRy entity)
		{
			this.SendPropertyChanging();
			entity.SCORE = this;
		}
		
		private void detach_SCORE_TRies(SCORE_TRy entity)
		{
			this.SendPropertyChanging();
			entity.SCORE = null;
		}
	}
}
#pragma warning restore 1591
