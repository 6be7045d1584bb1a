#pragma warning disable 1591

namespace ObreBex.Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CATEGORY_GROUP")]
	public partial class CATEGORY_GROUP : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every change notification.
		/// PropertyChanging listeners therefore cannot tell which property is about to change, only
		/// that the object is.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _SPORTSGAME_ID;
		
		private string _Name;
		
		private bool _IsDefault;
		
		private System.Nullable<System.DateTime> _Tsakt;
		
		private EntitySet<CATEGORY> _CATEGORies;
		
		private EntitySet<DISCIPLINE_TYPE> _DISCIPLINE_TYPEs;
		
		private EntitySet<PRINTLIST> _PRINTLISTs;
		
		private EntityRef<SPORTSGAME> _SPORTSGAME;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnSPORTSGAME_IDChanging(int value);
		partial void OnSPORTSGAME_IDChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnIsDefaultChanging(bool value);
		partial void OnIsDefaultChanged();
		partial void OnTsaktChanging(System.Nullable<System.DateTime> value);
		partial void OnTsaktChanged();
		#endregion

		public CATEGORY_GROUP()
		{
			// The sets are built with the attach and detach callbacks before OnCreated runs. That
			// way any partial OnCreated code already sees working collections that keep both ends
			// in sync.
			this._CATEGORies = new EntitySet<CATEGORY>(new Action<CATEGORY>(this.attach_CATEGORies), new Action<CATEGORY>(this.detach_CATEGORies));
			this._DISCIPLINE_TYPEs = new EntitySet<DISCIPLINE_TYPE>(new Action<DISCIPLINE_TYPE>(this.attach_DISCIPLINE_TYPEs), new Action<DISCIPLINE_TYPE>(this.detach_DISCIPLINE_TYPEs));
			this._PRINTLISTs = new EntitySet<PRINTLIST>(new Action<PRINTLIST>(this.attach_PRINTLISTs), new Action<PRINTLIST>(this.detach_PRINTLISTs));
			// An unassigned EntityRef means "not loaded or assigned". The key setters rely on this
			// to allow a plain key assignment until a reference is set.
			this._SPORTSGAME = default(EntityRef<SPORTSGAME>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates the identity and it is read back on insert. Setting it by hand on
		/// a new object is not used for the INSERT.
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
				// Each setter compares before doing anything, so writing an equal value raises no
				// events and calls no partial hooks. For strings this is a value comparison, and
				// null equals null.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPORTSGAME_ID", DbType="Int NOT NULL")]
		public int SPORTSGAME_ID
		{
			get
			{
				return this._SPORTSGAME_ID;
			}
			set
			{
				if ((this._SPORTSGAME_ID != value))
				{
					// The raw key may only change while the SPORTSGAME reference is untouched.
					// After it is loaded or assigned, change it through SPORTSGAME instead, or
					// this throws.
					if (this._SPORTSGAME.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSPORTSGAME_IDChanging(value);
					this.SendPropertyChanging();
					this._SPORTSGAME_ID = value;
					this.SendPropertyChanged("SPORTSGAME_ID");
					this.OnSPORTSGAME_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// In the database the name is required and at most 50 characters. A null or longer value
		/// is only rejected when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL")]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.OnIsDefaultChanging(value);
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
					this.OnIsDefaultChanged();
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
				// Comparing Nullable<DateTime> values treats two nulls as equal and null against a
				// date as different.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_GROUP_CATEGORY", Storage="_CATEGORies", ThisKey="ID", OtherKey="CATEGORYGROUP_ID")]
		public EntitySet<CATEGORY> CATEGORies
		{
			get
			{
				return this._CATEGORies;
			}
			set
			{
				// Assign replaces the whole contents. Every removed and added item goes through
				// the detach and attach callbacks, so their back references are updated one by
				// one.
				this._CATEGORies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_GROUP_DISCIPLINE_TYPE", Storage="_DISCIPLINE_TYPEs", ThisKey="ID", OtherKey="CATEGORY_GROUP_ID")]
		public EntitySet<DISCIPLINE_TYPE> DISCIPLINE_TYPEs
		{
			get
			{
				return this._DISCIPLINE_TYPEs;
			}
			set
			{
				this._DISCIPLINE_TYPEs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_GROUP_PRINTLIST", Storage="_PRINTLISTs", ThisKey="ID", OtherKey="CATEGORY_GROUP_ID")]
		public EntitySet<PRINTLIST> PRINTLISTs
		{
			get
			{
				return this._PRINTLISTs;
			}
			set
			{
				this._PRINTLISTs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSGAME_CATEGORY_GROUP", Storage="_SPORTSGAME", ThisKey="SPORTSGAME_ID", OtherKey="ID", IsForeignKey=true)]
		public SPORTSGAME SPORTSGAME
		{
			get
			{
				return this._SPORTSGAME.Entity;
			}
			set
			{
				// Same ordering as the other reference setters. The field is nulled before Remove
				// and set before Add so that the SPORTSGAME side's detach/attach callbacks, which
				// set this property back, find it already changed and return.
				SPORTSGAME previousValue = this._SPORTSGAME.Entity;
				if (((previousValue != value) 
							|| (this._SPORTSGAME.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SPORTSGAME.Entity = null;
						previousValue.CATEGORY_GROUPs.Remove(this);
					}
					this._SPORTSGAME.Entity = value;
					if ((value != null))
					{
						value.CATEGORY_GROUPs.Add(this);
						// This takes the event's current ID. An unsaved event still has 0 here.
						this._SPORTSGAME_ID = value.ID;
					}
					else
					{
						// SPORTSGAME_ID is NOT NULL. Clearing the event leaves 0, which only saves
						// if a SPORTSGAME row with ID 0 exists.
						this._SPORTSGAME_ID = default(int);
					}
					this.SendPropertyChanged("SPORTSGAME");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This fires before any field is written, so change tracking can snapshot the old values.
		/// With no subscriber it does nothing.
		/// </summary>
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
		
		/// <summary>
		/// The EntitySet calls this when a CATEGORY is added to CATEGORies. It points the child
		/// back at this group, which also rewrites the child's CATEGORYGROUP_ID to this ID.
		/// </summary>
		private void attach_CATEGORies(CATEGORY entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY_GROUP = this;
		}
		
		/// <summary>
		/// This runs when a CATEGORY leaves the set and clears the child's reference, setting its
		/// group key to its empty value.
		/// </summary>
		private void detach_CATEGORies(CATEGORY entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY_GROUP = null;
		}
		
		private void attach_DISCIPLINE_TYPEs(DISCIPLINE_TYPE entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY_GROUP = this;
		}
		
		private void detach_DISCIPLINE_TYPEs(DISCIPLINE_TYPE entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY_GROUP = null;
		}
		
		private void attach_PRINTLISTs(PRINTLIST entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY_GROUP = this;
		}
		
		private void detach_PRINTLISTs(PRINTLIST entity)
		{
			this.SendPropertyChanging();
			entity.CATEGORY_GROUP = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DISCIPLINE_TYPE")]
	public partial class DISCIPLINE_TYPE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This works as in CATEGORY_GROUP. Every PropertyChanging carries an empty name.
		/// </summary>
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

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnSPORTSGAME_IDChanging(System.Nullable<int> value);
		partial void OnSPORTSGAME_IDChanged();
		partial void OnCATEGORY_GROUP_IDChanging(int value);
		partial void OnCATEGORY_GROUP_IDChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnMetricChanging(System.Nullable<int> value);
		partial void OnMetricChanged();
		partial void OnMETRIC_FORMAT_IDChanging(System.Nullable<int> value);
		partial void OnMETRIC_FORMAT_IDChanged();
		partial void OnScaleChanging(System.Nullable<int> value);
		partial void OnScaleChanged();
		partial void OnTriesChanging(System.Nullable<int> value);
		partial void OnTriesChanged();
		partial void OnEvaluateChanging(System.Nullable<int> value);
		partial void OnEvaluateChanged();
		partial void OnMembersChanging(System.Nullable<int> value);
		partial void OnMembersChanged();
		partial void OnMembersCountChanging(System.Nullable<int> value);
		partial void OnMembersCountChanged();
		partial void OnAssemblyNameChanging(string value);
		partial void OnAssemblyNameChanged();
		#endregion

		/// <summary>
		/// Both child sets are created with sync callbacks and all three references start
		/// unassigned, before OnCreated.
		/// </summary>
		public DISCIPLINE_TYPE()
		{
			this._DISCIPLINEs = new EntitySet<DISCIPLINE>(new Action<DISCIPLINE>(this.attach_DISCIPLINEs), new Action<DISCIPLINE>(this.detach_DISCIPLINEs));
			this._DISCIPLINE_TRies = new EntitySet<DISCIPLINE_TRy>(new Action<DISCIPLINE_TRy>(this.attach_DISCIPLINE_TRies), new Action<DISCIPLINE_TRy>(this.detach_DISCIPLINE_TRies));
			this._CATEGORY_GROUP = default(EntityRef<CATEGORY_GROUP>);
			this._METRIC_FORMAT = default(EntityRef<METRIC_FORMAT>);
			this._SPORTSGAME = default(EntityRef<SPORTSGAME>);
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
					// The same rule as the other keys applies. Once SPORTSGAME is loaded or
					// assigned, the key can only change through it.
					if (this._SPORTSGAME.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSPORTSGAME_IDChanging(value);
					this.SendPropertyChanging();
					this._SPORTSGAME_ID = value;
					this.SendPropertyChanged("SPORTSGAME_ID");
					this.OnSPORTSGAME_IDChanged();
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
					this.OnCATEGORY_GROUP_IDChanging(value);
					this.SendPropertyChanging();
					this._CATEGORY_GROUP_ID = value;
					this.SendPropertyChanged("CATEGORY_GROUP_ID");
					this.OnCATEGORY_GROUP_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike CATEGORY_GROUP.Name, this column allows null and still holds at most 50
		/// characters.
		/// </summary>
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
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
					this.OnMetricChanging(value);
					this.SendPropertyChanging();
					this._Metric = value;
					this.SendPropertyChanged("Metric");
					this.OnMetricChanged();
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
				// The raw format key can only change while METRIC_FORMAT has not been loaded or
				// assigned. Otherwise this throws and the change has to go through METRIC_FORMAT.
				if ((this._METRIC_FORMAT_ID != value))
				{
					if (this._METRIC_FORMAT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMETRIC_FORMAT_IDChanging(value);
					this.SendPropertyChanging();
					this._METRIC_FORMAT_ID = value;
					this.SendPropertyChanged("METRIC_FORMAT_ID");
					this.OnMETRIC_FORMAT_IDChanged();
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
					this.OnScaleChanging(value);
					this.SendPropertyChanging();
					this._Scale = value;
					this.SendPropertyChanged("Scale");
					this.OnScaleChanged();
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
					this.OnTriesChanging(value);
					this.SendPropertyChanging();
					this._Tries = value;
					this.SendPropertyChanged("Tries");
					this.OnTriesChanged();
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
					this.OnEvaluateChanging(value);
					this.SendPropertyChanging();
					this._Evaluate = value;
					this.SendPropertyChanged("Evaluate");
					this.OnEvaluateChanged();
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
					this.OnMembersChanging(value);
					this.SendPropertyChanging();
					this._Members = value;
					this.SendPropertyChanged("Members");
					this.OnMembersChanged();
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
					this.OnMembersCountChanging(value);
					this.SendPropertyChanging();
					this._MembersCount = value;
					this.SendPropertyChanged("MembersCount");
					this.OnMembersCountChanged();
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
					this.OnAssemblyNameChanging(value);
					this.SendPropertyChanging();
					this._AssemblyName = value;
					this.SendPropertyChanged("AssemblyName");
					this.OnAssemblyNameChanged();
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
				// Assign swaps the full contents, calling detach for each dropped item and attach
				// for each new one.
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
			// The stored reference is cleared before Remove and set before Add on purpose. Remove
			// and Add call back into detach and attach, which set this property again. Because the
			// field already holds the target by then, that nested call finds nothing to change and
			// stops instead of recursing.
			set
			{
				CATEGORY_GROUP previousValue = this._CATEGORY_GROUP.Entity;
				// The HasLoadedOrAssignedValue test makes the first assignment count even when it
				// equals the current entity, including null, so the reference is marked as
				// assigned from then on.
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
						// The key is copied from the parent's ID as it is at this moment. For a
						// parent not yet inserted, the identity has not been generated, so this is
						// 0 until the database assigns it.
						this._CATEGORY_GROUP_ID = value.ID;
					}
					else
					{
						// The column is NOT NULL, so clearing the group stores 0 rather than null.
						// Submitting that needs a group row with ID 0 or it fails the foreign key.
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
				// The first assignment always runs, even with an equal value, so the reference
				// becomes marked as assigned.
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
						// The implicit conversion wraps the format's current ID. An unsaved format
						// gives 0 rather than null.
						this._METRIC_FORMAT_ID = value.ID;
					}
					else
					{
						// This foreign key is nullable, so clearing the format stores null and the
						// discipline type simply has no format.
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
				// Same ordering as CATEGORY_GROUP: clear, then Remove; set, then Add. This lets
				// the SPORTSGAME side's callbacks re-enter without looping.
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
						// SPORTSGAME_ID is nullable here, unlike in CATEGORY_GROUP, so a
						// discipline type can exist without a sports event.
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

		/// <summary>
		/// This runs when a DISCIPLINE is added to DISCIPLINEs. Setting the child's reference also
		/// moves its DISCIPLINE_TYPE_ID to this ID.
		/// </summary>
		private void attach_DISCIPLINEs(DISCIPLINE entity)
		{
			this.SendPropertyChanging();
			entity.DISCIPLINE_TYPE = this;
		}
		
		/// <summary>
		/// This runs on removal and clears the child's reference to this type.
		/// </summary>
		private void detach_DISCIPLINEs(DISCIPLINE entity)
		{
			this.SendPropertyChanging();
			entity.DISCIPLINE_TYPE = null;
		}
		
		/// <summary>
		/// Same as for disciplines, applied to DISCIPLINE_TRy children.
		/// </summary>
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
