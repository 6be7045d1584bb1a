using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Linq.Expressions;

namespace ObreBex.Core
{
	/// <summary>
	/// Row of dbo.PRINTLIST, one printable result list tied to an event and a category group.
	/// Change notification lets a LINQ to SQL DataContext track edits and write only changed rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PRINTLIST")]
	public class PRINTLIST : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging call, because the event here only
		/// marks the entity as about to change and does not say which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private System.Nullable<int> _SPORTSGAME_ID;

		private System.Nullable<int> _CATEGORY_GROUP_ID;

		private string _Name;

		private string _Description;

		private bool _Individual;

		private int _Evaluate;

		private System.Nullable<int> _EvaluateCategory;

		private int _FirstPositions;

		private System.Nullable<int> _AverageType;

		private System.Nullable<int> _AverageNum;

		private System.Nullable<bool> _AllDiciplines;

		private System.Nullable<int> _AllDisciplineType;

		private System.Nullable<bool> _EvaluateGenderOnly;

		private System.Nullable<System.DateTime> _Tsakt;

		private EntitySet<PRINTLIST_DISCIPLINE> _PRINTLIST_DISCIPLINEs;

		private EntityRef<CATEGORY_GROUP> _CATEGORY_GROUP;

		private EntityRef<SPORTSGAME> _SPORTSGAME;

		/// <summary>
		/// The discipline set is created with attach and detach callbacks so that adding or
		/// removing an item also sets or clears that item's back reference to this list.
		/// </summary>
		public PRINTLIST()
		{
			this._PRINTLIST_DISCIPLINEs = new EntitySet<PRINTLIST_DISCIPLINE>(new Action<PRINTLIST_DISCIPLINE>(this.attach_PRINTLIST_DISCIPLINEs), new Action<PRINTLIST_DISCIPLINE>(this.detach_PRINTLIST_DISCIPLINEs));
			this._CATEGORY_GROUP = default(EntityRef<CATEGORY_GROUP>);
			this._SPORTSGAME = default(EntityRef<SPORTSGAME>);
		}

		/// <summary>
		/// Identity column: the database assigns the value on insert, and AutoSync.OnInsert copies
		/// it back into this object after SubmitChanges.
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
				// Setting the same value again does nothing, so no change events fire and the row
				// is not marked dirty.
				if ((this._SPORTSGAME_ID != value))
				{
					// Once the SPORTSGAME reference is loaded or assigned, the raw key may no
					// longer be set; change the SPORTSGAME property instead so the key and the
					// object cannot disagree.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CATEGORY_GROUP_ID", DbType="Int")]
		public System.Nullable<int> CATEGORY_GROUP_ID
		{
			get
			{
				return this._CATEGORY_GROUP_ID;
			}
			set
			{
				if ((this._CATEGORY_GROUP_ID != value))
				{
					// Same rule as the event key: after CATEGORY_GROUP has been loaded or
					// assigned, the raw key throws and the reference must be changed instead.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Individual", DbType="Bit NOT NULL")]
		public bool Individual
		{
			get
			{
				return this._Individual;
			}
			set
			{
				if ((this._Individual != value))
				{
					this.SendPropertyChanging();
					this._Individual = value;
					this.SendPropertyChanged("Individual");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Evaluate", DbType="Int NOT NULL")]
		public int Evaluate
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EvaluateCategory", DbType="Int")]
		public System.Nullable<int> EvaluateCategory
		{
			get
			{
				return this._EvaluateCategory;
			}
			set
			{
				if ((this._EvaluateCategory != value))
				{
					this.SendPropertyChanging();
					this._EvaluateCategory = value;
					this.SendPropertyChanged("EvaluateCategory");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstPositions", DbType="Int NOT NULL")]
		public int FirstPositions
		{
			get
			{
				return this._FirstPositions;
			}
			set
			{
				if ((this._FirstPositions != value))
				{
					this.SendPropertyChanging();
					this._FirstPositions = value;
					this.SendPropertyChanged("FirstPositions");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AverageType", DbType="Int")]
		public System.Nullable<int> AverageType
		{
			get
			{
				return this._AverageType;
			}
			set
			{
				if ((this._AverageType != value))
				{
					this.SendPropertyChanging();
					this._AverageType = value;
					this.SendPropertyChanged("AverageType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AverageNum", DbType="Int")]
		public System.Nullable<int> AverageNum
		{
			get
			{
				return this._AverageNum;
			}
			set
			{
				if ((this._AverageNum != value))
				{
					this.SendPropertyChanging();
					this._AverageNum = value;
					this.SendPropertyChanged("AverageNum");
				}
			}
		}

		/// <summary>
		/// The property name keeps the column's spelling, AllDiciplines; renaming it breaks the
		/// Storage and column mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllDiciplines", DbType="Bit")]
		public System.Nullable<bool> AllDiciplines
		{
			get
			{
				return this._AllDiciplines;
			}
			set
			{
				if ((this._AllDiciplines != value))
				{
					this.SendPropertyChanging();
					this._AllDiciplines = value;
					this.SendPropertyChanged("AllDiciplines");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllDisciplineType", DbType="Int")]
		public System.Nullable<int> AllDisciplineType
		{
			get
			{
				return this._AllDisciplineType;
			}
			set
			{
				if ((this._AllDisciplineType != value))
				{
					this.SendPropertyChanging();
					this._AllDisciplineType = value;
					this.SendPropertyChanged("AllDisciplineType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EvaluateGenderOnly", DbType="Bit")]
		public System.Nullable<bool> EvaluateGenderOnly
		{
			get
			{
				return this._EvaluateGenderOnly;
			}
			set
			{
				if ((this._EvaluateGenderOnly != value))
				{
					this.SendPropertyChanging();
					this._EvaluateGenderOnly = value;
					this.SendPropertyChanged("EvaluateGenderOnly");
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

		/// <summary>
		/// One-to-many link: PRINTLIST_DISCIPLINE rows whose PRINTLIST_ID equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PRINTLIST_PRINTLIST_DISCIPLINE", Storage="_PRINTLIST_DISCIPLINEs", ThisKey="ID", OtherKey="PRINTLIST_ID")]
		public EntitySet<PRINTLIST_DISCIPLINE> PRINTLIST_DISCIPLINEs
		{
			get
			{
				return this._PRINTLIST_DISCIPLINEs;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks still run for each item.
				this._PRINTLIST_DISCIPLINEs.Assign(value);
			}
		}

		/// <summary>
		/// Foreign key side of the link to CATEGORY_GROUP through CATEGORY_GROUP_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_GROUP_PRINTLIST", Storage="_CATEGORY_GROUP", ThisKey="CATEGORY_GROUP_ID", OtherKey="ID", IsForeignKey=true)]
		public CATEGORY_GROUP CATEGORY_GROUP
		{
			get
			{
				return this._CATEGORY_GROUP.Entity;
			}
			set
			{
				CATEGORY_GROUP previousValue = this._CATEGORY_GROUP.Entity;
				// The assignment also runs when the reference was never loaded, even if the value
				// looks equal, so a first assignment of null is still recorded and the key stays
				// in step.
				if (((previousValue != value) 
							|| (this._CATEGORY_GROUP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old group's list is updated before the new value is stored, so this
					// entity is never in two groups' PRINTLISTs at once.
					if ((previousValue != null))
					{
						// The entity is cleared before Remove because removing from the other side
						// can call back into this setter; with the field already null that call
						// changes nothing.
						this._CATEGORY_GROUP.Entity = null;
						previousValue.PRINTLISTs.Remove(this);
					}
					this._CATEGORY_GROUP.Entity = value;
					if ((value != null))
					{
						value.PRINTLISTs.Add(this);
						// The key field is written directly, not through the property, because the
						// property would throw now that the reference has a value.
						this._CATEGORY_GROUP_ID = value.ID;
					}
					else
					{
						// Null clears the key as well, so the row is saved with no category group.
						this._CATEGORY_GROUP_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CATEGORY_GROUP");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSGAME_PRINTLIST", Storage="_SPORTSGAME", ThisKey="SPORTSGAME_ID", OtherKey="ID", IsForeignKey=true)]
		public SPORTSGAME SPORTSGAME
		{
			get
			{
				return this._SPORTSGAME.Entity;
			}
			set
			{
				SPORTSGAME previousValue = this._SPORTSGAME.Entity;
				// Same rules as CATEGORY_GROUP: the old event drops this list first, then the new
				// event gains it and SPORTSGAME_ID follows, or becomes null when the value is
				// null.
				if (((previousValue != value) 
							|| (this._SPORTSGAME.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SPORTSGAME.Entity = null;
						previousValue.PRINTLISTs.Remove(this);
					}
					this._SPORTSGAME.Entity = value;
					if ((value != null))
					{
						value.PRINTLISTs.Add(this);
						// The backing field is set directly because the SPORTSGAME_ID setter would
						// throw while the reference holds a value.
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

		/// <summary>
		/// This must be raised before a field changes so the tracker can take a copy of the
		/// original values first.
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
		/// Runs when an item is added to PRINTLIST_DISCIPLINEs. It sets the item's back reference
		/// so both sides of the link agree.
		/// </summary>
		private void attach_PRINTLIST_DISCIPLINEs(PRINTLIST_DISCIPLINE entity)
		{
			this.SendPropertyChanging();
			entity.PRINTLIST = this;
		}
		
		/// <summary>
		/// Runs when an item leaves the set. It clears the back reference, so the item is left with
		/// no print list.
		/// </summary>
		private void detach_PRINTLIST_DISCIPLINEs(PRINTLIST_DISCIPLINE entity)
		{
			this.SendPropertyChanging();
			entity.PRINTLIST = null;
		}
	}
	
	/// <summary>
	/// One row returned by the database function fce_GetExpeditionResult. It is read only and not
	/// change tracked, so setters fire no events and values are never written back.
	/// </summary>
	public class fce_GetExpeditionResultResult
	{
		
		private System.Nullable<int> _ID;
		
		private string _Name;
		
		private string _Company;
		
		private string _ShortCut;
		
		/// <summary>
		/// The property name keeps the column's spelling, TotalPoits; the mapping depends on it.
		/// </summary>
		private System.Nullable<int> _TotalPoits;
		
		private System.Nullable<int> _Sportsmans;
		
		private System.Nullable<decimal> _AveragePoints;
		
		public fce_GetExpeditionResultResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int")]
		public System.Nullable<int> ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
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
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company", DbType="NVarChar(100)")]
		public string Company
		{
			get
			{
				return this._Company;
			}
			set
			{
				if ((this._Company != value))
				{
					this._Company = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortCut", DbType="NVarChar(10)")]
		public string ShortCut
		{
			get
			{
				return this._ShortCut;
			}
			set
			{
				if ((this._ShortCut != value))
				{
					this._ShortCut = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPoits", DbType="Int")]
		public System.Nullable<int> TotalPoits
		{
			get
			{
				return this._TotalPoits;
			}
			set
			{
				if ((this._TotalPoits != value))
				{
					this._TotalPoits = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sportsmans", DbType="Int")]
		public System.Nullable<int> Sportsmans
		{
			get
			{
				return this._Sportsmans;
			}
			set
			{
				if ((this._Sportsmans != value))
				{
					this._Sportsmans = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,4) holds four decimal places, for example a total of 250 over 3 competitors
		/// returns 83.3333. Any rounding is done by the database function.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AveragePoints", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> AveragePoints
		{
			get
			{
				return this._AveragePoints;
			}
			set
			{
				if ((this._AveragePoints != value))
				{
					this._AveragePoints = value;
				}
			}
		}
	}

	/// <summary>
	/// One row from fce_GetAllSportsmanForDiscipline. The StartFor columns sit next to the plain
	/// category discipline columns and are nullable, so a row may carry no value for them.
	/// </summary>
	public class fce_GetAllSportsmanForDisciplineResult
	{
		
		private int _ID;
		
		private System.Nullable<int> _EXPEDITION_ID;
		
		private System.Nullable<int> _CATEGORY_ID;
		
		private string _Name;
		
		private string _Surname;
		
		private string _BirthNumber;
		
		private System.Nullable<int> _Age;
		
		private System.Nullable<int> _Sex;
		
		private string _CardNumber;
		
		private string _Description;
		
		private string _Phone;
		
		private string _Mail;
		
		private string _StartNumber;
		
		private bool _IsActive;
		
		private System.Nullable<System.DateTime> _Tsakt;
		
		private string _ExpedtionName;
		
		private string _ExpeditionCompany;
		
		private int _DisciplineId;
		
		private string _DisciplineName;
		
		private int _CatDiscId;
		
		private string _CatDiscName;
		
		private System.Nullable<int> _CatDiscGroupId;
		
		private System.Nullable<int> _DiscMembId;
		
		private System.Nullable<int> _CatDiscIdStartFor;
		
		private string _CatDiscNameStartFor;
		
		private System.Nullable<int> _CatDiscGroupIdStartFor;
		
		public fce_GetAllSportsmanForDisciplineResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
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
					this._ID = value;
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
				if ((this._EXPEDITION_ID != value))
				{
					this._EXPEDITION_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CATEGORY_ID", DbType="Int")]
		public System.Nullable<int> CATEGORY_ID
		{
			get
			{
				return this._CATEGORY_ID;
			}
			set
			{
				if ((this._CATEGORY_ID != value))
				{
					this._CATEGORY_ID = value;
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
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surname", DbType="NVarChar(50)")]
		public string Surname
		{
			get
			{
				return this._Surname;
			}
			set
			{
				if ((this._Surname != value))
				{
					this._Surname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthNumber", DbType="NVarChar(11)")]
		public string BirthNumber
		{
			get
			{
				return this._BirthNumber;
			}
			set
			{
				if ((this._BirthNumber != value))
				{
					this._BirthNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Age", DbType="Int")]
		public System.Nullable<int> Age
		{
			get
			{
				return this._Age;
			}
			set
			{
				if ((this._Age != value))
				{
					this._Age = value;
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
					this._Sex = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNumber", DbType="NVarChar(50)")]
		public string CardNumber
		{
			get
			{
				return this._CardNumber;
			}
			set
			{
				if ((this._CardNumber != value))
				{
					this._CardNumber = value;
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
					this._Description = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(50)")]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this._Phone = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mail", DbType="NVarChar(50)")]
		public string Mail
		{
			get
			{
				return this._Mail;
			}
			set
			{
				if ((this._Mail != value))
				{
					this._Mail = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartNumber", DbType="NVarChar(10)")]
		public string StartNumber
		{
			get
			{
				return this._StartNumber;
			}
			set
			{
				if ((this._StartNumber != value))
				{
					this._StartNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this._IsActive = value;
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
					this._Tsakt = value;
				}
			}
		}
		
		/// <summary>
		/// Marked CanBeNull=false with a NOT NULL type, so the function is expected to always
		/// return a name. The property keeps the column's spelling, ExpedtionName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpedtionName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ExpedtionName
		{
			get
			{
				return this._ExpedtionName;
			}
			set
			{
				if ((this._ExpedtionName != value))
				{
					this._ExpedtionName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpeditionCompany", DbType="NVarChar(100)")]
		public string ExpeditionCompany
		{
			get
			{
				return this._ExpeditionCompany;
			}
			set
			{
				if ((this._ExpeditionCompany != value))
				{
					this._ExpeditionCompany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisciplineId", DbType="Int NOT NULL")]
		public int DisciplineId
		{
			get
			{
				return this._DisciplineId;
			}
			set
			{
				if ((this._DisciplineId != value))
				{
					this._DisciplineId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisciplineName", DbType="NVarChar(100)")]
		public string DisciplineName
		{
			get
			{
				return this._DisciplineName;
			}
			set
			{
				if ((this._DisciplineName != value))
				{
					this._DisciplineName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatDiscId", DbType="Int NOT NULL")]
		public int CatDiscId
		{
			get
			{
				return this._CatDiscId;
			}
			set
			{
				if ((this._CatDiscId != value))
				{
					this._CatDiscId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatDiscName", DbType="NVarChar(50)")]
		public string CatDiscName
		{
			get
			{
				return this._CatDiscName;
			}
			set
			{
				if ((this._CatDiscName != value))
				{
					this._CatDiscName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatDiscGroupId", DbType="Int")]
		public System.Nullable<int> CatDiscGroupId
		{
			get
			{
				return this._CatDiscGroupId;
			}
			set
			{
				if ((this._CatDiscGroupId != value))
				{
					this._CatDiscGroupId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscMembId", DbType="Int")]
		public System.Nullable<int> DiscMembId
		{
			get
			{
				return this._DiscMembId;
			}
			set
			{
				if ((this._DiscMembId != value))
				{
					this._DiscMembId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatDiscIdStartFor", DbType="Int")]
		public System.Nullable<int> CatDiscIdStartFor
		{
			get
			{
				return this._CatDiscIdStartFor;
			}
			set
			{
				if ((this._CatDiscIdStartFor != value))
				{
					this._CatDiscIdStartFor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatDiscNameStartFor", DbType="NVarChar(50)")]
		public string CatDiscNameStartFor
		{
			get
			{
				return this._CatDiscNameStartFor;
			}
			set
			{
				if ((this._CatDiscNameStartFor != value))
				{
					this._CatDiscNameStartFor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatDiscGroupIdStartFor", DbType="Int")]
		public System.Nullable<int> CatDiscGroupIdStartFor
		{
			get
			{
				return this._CatDiscGroupIdStartFor;
			}
			set
			{
				if ((this._CatDiscGroupIdStartFor != value))
				{
					this._CatDiscGroupIdStartFor = value;
				}
			}
		}
	}

	/// <summary>
	/// One row from fce_GetIndividualResult, holding individual point totals. Every column is
	/// nullable, so callers must handle rows with missing values.
	/// </summary>
	public class fce_GetIndividualResultResult
	{
		
		private System.Nullable<int> _SPORTSMAN_ID;
		
		private string _Name;
		
		private string _Surname;
		
		private System.Nullable<int> _TotalPoints;
		
		private string _CategoryCode;
		
		private System.Nullable<int> _CategoryGender;
		
		public fce_GetIndividualResultResult()
		{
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
					this._SPORTSMAN_ID = value;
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
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surname", DbType="NVarChar(50)")]
		public string Surname
		{
			get
			{
				return this._Surname;
			}
			set
			{
				if ((this._Surname != value))
				{
					this._Surname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPoints", DbType="Int")]
		public System.Nullable<int> TotalPoints
		{
			get
			{
				return this._TotalPoints;
			}
			set
			{
				if ((this._TotalPoints != value))
				{
					this._TotalPoints = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryCode", DbType="NVarChar(10)")]
		public string CategoryCode
		{
			get
			{
				return this._CategoryCode;
			}
			set
			{
				if ((this._CategoryCode != value))
				{
					this._CategoryCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryGender", DbType="Int")]
		public System.Nullable<int> CategoryGender
		{
			get
			{
				return this._CategoryGender;
			}
			set
			{
				if ((this._CategoryGender != value))
				{
					this._CategoryGender = value;
				}
			}
		}
	}
}
