namespace ObreBex.Core {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TEAM_MEMBERS")]
	public class TEAM_MEMBER : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This single shared instance has an empty property name. It only signals that the entity
		/// is about to change, so the change tracker can keep its original values before any field
		/// is written.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _TEAM_ID;
		
		private System.Nullable<int> _SPORTSMAN_ID;
		
		private System.Nullable<int> _EXPEDITION_ID;
		
		private System.Nullable<System.DateTime> _Tsakt;
		
		private EntityRef<TEAM> _TEAM;
		
		private EntityRef<SPORTSMAN> _SPORTSMAN;
	
		public TEAM_MEMBER()
		{
			// A default EntityRef has neither a loaded nor an assigned value, so the key setters
			// accept changes until the reference is first used.
			this._TEAM = default(EntityRef<TEAM>);
			this._SPORTSMAN = default(EntityRef<SPORTSMAN>);
		}
		
		/// <summary>
		/// The database assigns this value. After an insert it is read back into this field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// When the value is unchanged, no notifications are raised and the entity is not
				// marked as modified.
				if ((this._ID != value))
				{
					// This is raised before the field is written. If it were raised afterwards,
					// the tracker would record the new value as the original.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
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
					// The key cannot be changed once the TEAM reference has been loaded or
					// assigned, because the key and the reference would then disagree. After that
					// point, change the team through the TEAM property instead.
					if (this._TEAM.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TEAM_ID = value;
					this.SendPropertyChanged("TEAM_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPORTSMAN_ID", DbType="Int")]
		public System.Nullable<int> SPORTSMAN_ID
		{
			get
			{
				return this._SPORTSMAN_ID;
			}
			set
			{
				if ((this._SPORTSMAN_ID != value))
				{
					// This follows the same rule as TEAM_ID: once SPORTSMAN is loaded or assigned,
					// change it only through the SPORTSMAN property.
					if (this._SPORTSMAN.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SPORTSMAN_ID = value;
					this.SendPropertyChanged("SPORTSMAN_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EXPEDITION_ID", DbType="Int")]
		public System.Nullable<int> EXPEDITION_ID
		{
			get
			{
				return this._EXPEDITION_ID;
			}
			set
			{
				// EXPEDITION_ID has no reference property, so nothing guards it and any value is
				// stored.
				if ((this._EXPEDITION_ID != value))
				{
					this.SendPropertyChanging();
					this._EXPEDITION_ID = value;
					this.SendPropertyChanged("EXPEDITION_ID");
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
					this.SendPropertyChanging();
					this._Tsakt = value;
					this.SendPropertyChanged("Tsakt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TEAM_TEAM_MEMBER", Storage="_TEAM", ThisKey="TEAM_ID", OtherKey="ID", IsForeignKey=true)]
		public TEAM TEAM
		{
			get
			{
				return this._TEAM.Entity;
			}
			set
			{
				TEAM previousValue = this._TEAM.Entity;
				// This also runs when nothing has been loaded yet, so assigning null first still
				// marks the reference as assigned. After that, the TEAM_ID setter rejects direct
				// edits.
				if (((previousValue != value) 
							|| (this._TEAM.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove runs. A detach handler that sets
						// TEAM back to null then finds previousValue equal to null on a loaded
						// reference, so it does nothing and does not recurse.
						this._TEAM.Entity = null;
						previousValue.TEAM_MEMBERs.Remove(this);
					}
					this._TEAM.Entity = value;
					if ((value != null))
					{
						// The reference is set before Add runs. An attach handler that sets TEAM
						// to this same team then meets equal values and returns at once.
						value.TEAM_MEMBERs.Add(this);
						// This writes the field directly, which skips the foreign-key guard and
						// raises no TEAM_ID notification. A team not yet inserted still has ID 0
						// at this point.
						this._TEAM_ID = value.ID;
					}
					else
					{
						// Removing the team also clears the key to null, so the reference and the
						// key never point at different rows.
						this._TEAM_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("TEAM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSMAN_TEAM_MEMBER", Storage="_SPORTSMAN", ThisKey="SPORTSMAN_ID", OtherKey="ID", IsForeignKey=true)]
		public SPORTSMAN SPORTSMAN
		{
			get
			{
				return this._SPORTSMAN.Entity;
			}
			set
			{
				SPORTSMAN previousValue = this._SPORTSMAN.Entity;
				// This uses the same ordering as the TEAM setter. The reference is cleared before
				// Remove and set before Add, so the handlers on the other side do not loop back.
				if (((previousValue != value) 
							|| (this._SPORTSMAN.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SPORTSMAN.Entity = null;
						previousValue.TEAM_MEMBERs.Remove(this);
					}
					this._SPORTSMAN.Entity = value;
					if ((value != null))
					{
						value.TEAM_MEMBERs.Add(this);
						this._SPORTSMAN_ID = value.ID;
					}
					else
					{
						this._SPORTSMAN_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("SPORTSMAN");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CATEGORY")]
	public class CATEGORY : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _CATEGORYGROUP_ID;
		
		private string _Code;
		
		private string _Name;
		
		private System.Nullable<int> _AgeFrom;
		
		private System.Nullable<int> _AgeTo;
		
		private System.Nullable<int> _Sex;
		
		private EntitySet<DISCIPLINE_CATEGORy> _DISCIPLINE_CATEGORies;
		
		private EntitySet<DISCIPLINE_CATEGORy> _DISCIPLINE_CATEGORies1;
		
		private EntitySet<DISCIPLINE_MEMBER> _DISCIPLINE_MEMBERs;
		
		private EntitySet<SPORTSMAN> _SPORTSMANs;
		
		private EntitySet<SPORTSMAN_CATEGORY> _SPORTSMAN_CATEGORies;

		private EntityRef<CATEGORY_GROUP> _CATEGORY_GROUP;

		public CATEGORY()
		{
			// Each set is built with attach and detach handlers. Adding or removing an item
			// therefore also updates that item's reference back to this category.
			this._DISCIPLINE_CATEGORies = new EntitySet<DISCIPLINE_CATEGORy>(new Action<DISCIPLINE_CATEGORy>(this.attach_DISCIPLINE_CATEGORies), new Action<DISCIPLINE_CATEGORy>(this.detach_DISCIPLINE_CATEGORies));
			this._DISCIPLINE_CATEGORies1 = new EntitySet<DISCIPLINE_CATEGORy>(new Action<DISCIPLINE_CATEGORy>(this.attach_DISCIPLINE_CATEGORies1), new Action<DISCIPLINE_CATEGORy>(this.detach_DISCIPLINE_CATEGORies1));
			this._DISCIPLINE_MEMBERs = new EntitySet<DISCIPLINE_MEMBER>(new Action<DISCIPLINE_MEMBER>(this.attach_DISCIPLINE_MEMBERs), new Action<DISCIPLINE_MEMBER>(this.detach_DISCIPLINE_MEMBERs));
			this._SPORTSMANs = new EntitySet<SPORTSMAN>(new Action<SPORTSMAN>(this.attach_SPORTSMANs), new Action<SPORTSMAN>(this.detach_SPORTSMANs));
			this._SPORTSMAN_CATEGORies = new EntitySet<SPORTSMAN_CATEGORY>(new Action<SPORTSMAN_CATEGORY>(this.attach_SPORTSMAN_CATEGORies), new Action<SPORTSMAN_CATEGORY>(this.detach_SPORTSMAN_CATEGORies));
			this._CATEGORY_GROUP = default(EntityRef<CATEGORY_GROUP>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CATEGORYGROUP_ID", DbType="Int")]
		public System.Nullable<int> CATEGORYGROUP_ID
		{
			get
			{
				return this._CATEGORYGROUP_ID;
			}
			set
			{
				if ((this._CATEGORYGROUP_ID != value))
				{
					// Once CATEGORY_GROUP is loaded or assigned, change the group through that
					// property rather than this key.
					if (this._CATEGORY_GROUP.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CATEGORYGROUP_ID = value;
					this.SendPropertyChanged("CATEGORYGROUP_ID");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 5 characters, and the setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(5)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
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
		
		/// <summary>
		/// The value may be null, and the setter stores any number without a range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgeFrom", DbType="Int")]
		public System.Nullable<int> AgeFrom
		{
			get
			{
				return this._AgeFrom;
			}
			set
			{
				if ((this._AgeFrom != value))
				{
					this.SendPropertyChanging();
					this._AgeFrom = value;
					this.SendPropertyChanged("AgeFrom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgeTo", DbType="Int")]
		public System.Nullable<int> AgeTo
		{
			get
			{
				return this._AgeTo;
			}
			set
			{
				if ((this._AgeTo != value))
				{
					this.SendPropertyChanging();
					this._AgeTo = value;
					this.SendPropertyChanged("AgeTo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="Int")]
		public System.Nullable<int> Sex
		{
			get
			{
				return this._Sex;
			}
			set
			{
				if ((this._Sex != value))
				{
					this.SendPropertyChanging();
					this._Sex = value;
					this.SendPropertyChanged("Sex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_DISCIPLINE_CATEGORy", Storage="_DISCIPLINE_CATEGORies", ThisKey="ID", OtherKey="CATEGORY_ID")]
		public EntitySet<DISCIPLINE_CATEGORy> DISCIPLINE_CATEGORies
		{
			get
			{
				return this._DISCIPLINE_CATEGORies;
			}
			set
			{
				// Assign replaces the contents, not the EntitySet instance, so the attach and
				// detach handlers wired in the constructor stay in effect.
				this._DISCIPLINE_CATEGORies.Assign(value);
			}
		}
		
		/// <summary>
		/// This second set links through MERGED_CATEGORY_ID, and on the other side it pairs with
		/// CATEGORY1. The set above uses CATEGORY_ID and pairs with CATEGORY.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_DISCIPLINE_CATEGORy1", Storage="_DISCIPLINE_CATEGORies1", ThisKey="ID", OtherKey="MERGED_CATEGORY_ID")]
		public EntitySet<DISCIPLINE_CATEGORy> DISCIPLINE_CATEGORies1
		{
			get
			{
				return this._DISCIPLINE_CATEGORies1;
			}
			set
			{
				this._DISCIPLINE_CATEGORies1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_DISCIPLINE_MEMBER", Storage="_DISCIPLINE_MEMBERs", ThisKey="ID", OtherKey="CATEGORY_ID")]
		public EntitySet<DISCIPLINE_MEMBER> DISCIPLINE_MEMBERs
		{
			get
			{
				return this._DISCIPLINE_MEMBERs;
			}
			set
			{
				this._DISCIPLINE_MEMBERs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_SPORTSMAN", Storage="_SPORTSMANs", ThisKey="ID", OtherKey="CATEGORY_ID")]
		public EntitySet<SPORTSMAN> SPORTSMANs
		{
			get
			{
				return this._SPORTSMANs;
			}
			set
			{
				this._SPORTSMANs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_SPORTSMAN_CATEGORY", Storage="_SPORTSMAN_CATEGORies", ThisKey="ID", OtherKey="CATEGORY_ID")]
		public EntitySet<SPORTSMAN_CATEGORY> SPORTSMAN_CATEGORies
		{
			get
			{
				return this._SPORTSMAN_CATEGORies;
			}
			set
			{
				this._SPORTSMAN_CATEGORies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_GROUP_CATEGORY", Storage="_CATEGORY_GROUP", ThisKey="CATEGORYGROUP_ID", OtherKey="ID", IsForeignKey=true)]
		public CATEGORY_GROUP CATEGORY_GROUP
		{
			get
			{
				return this._CATEGORY_GROUP.Entity;
			}
			set
			{
				CATEGORY_GROUP previousValue = this._CATEGORY_GROUP.Entity;
				// This uses the same ordering as TEAM_MEMBER.TEAM. The reference is cleared before
				// Remove and set before Add, which keeps the two sides from recursing.
				if (((previousValue != value) 
							|| (this._CATEGORY_GROUP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CATEGORY_GROUP.Entity = null;
						previousValue.CATEGORies.Remove(this);
					}
					this._CATEGORY_GROUP.Entity = value;
					if ((value != null))
					{
						value.CATEGORies.Add(this);
						this._CATEGORYGROUP_ID = value.ID;
					}
					else
					{
						this._CATEGORYGROUP_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CATEGORY_GROUP");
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
		
		private void attach_DISCIPLINE_CATEGORies(DISCIPLINE_CATEGORy entity)
		{
			// The category is marked as changing before the item's reference is updated.
			this.SendPropertyChanging();
			entity.CATEGORY = this;
		}
		
		private void detach_DISCIPLINE_CATEGORies(DISCIPLINE_CATEGORy entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY = null;
		}
		
		private void attach_DISCIPLINE_CATEGORies1(DISCIPLINE_CATEGORy entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY1 = this;
		}
		
		private void detach_DISCIPLINE_CATEGORies1(DISCIPLINE_CATEGORy entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY1 = null;
		}
		
		private void attach_DISCIPLINE_MEMBERs(DISCIPLINE_MEMBER entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY = this;
		}
		
		private void detach_DISCIPLINE_MEMBERs(DISCIPLINE_MEMBER entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY = null;
		}
		
		private void attach_SPORTSMANs(SPORTSMAN entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY = this;
		}
		
		private void detach_SPORTSMANs(SPORTSMAN entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY = null;
		}
		
		private void attach_SPORTSMAN_CATEGORies(SPORTSMAN_CATEGORY entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY = this;
		}
		
		private void detach_SPORTSMAN_CATEGORies(SPORTSMAN_CATEGORY entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY = null;
		}
	}
}
