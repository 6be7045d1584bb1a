namespace ObreBex.Core {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SPORTSMAN")]
	public class SPORTSMAN : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private int _EXPEDITION_ID;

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

		private EntitySet<TEAM_MEMBER> _TEAM_MEMBERs;

		private EntitySet<SPORTSMAN_CATEGORY> _SPORTSMAN_CATEGORies;

		private EntitySet<DISCIPLINE_MEMBER> _DISCIPLINE_MEMBERs;

		private EntityRef<CATEGORY> _CATEGORY;

		private EntityRef<EXPEDITION> _EXPEDITION;

		public SPORTSMAN()
		{
			this._TEAM_MEMBERs = new EntitySet<TEAM_MEMBER>(new Action<TEAM_MEMBER>(this.attach_TEAM_MEMBERs), new Action<TEAM_MEMBER>(this.detach_TEAM_MEMBERs));
			this._SPORTSMAN_CATEGORies = new EntitySet<SPORTSMAN_CATEGORY>(new Action<SPORTSMAN_CATEGORY>(this.attach_SPORTSMAN_CATEGORies), new Action<SPORTSMAN_CATEGORY>(this.detach_SPORTSMAN_CATEGORies));
			this._DISCIPLINE_MEMBERs = new EntitySet<DISCIPLINE_MEMBER>(new Action<DISCIPLINE_MEMBER>(this.attach_DISCIPLINE_MEMBERs), new Action<DISCIPLINE_MEMBER>(this.detach_DISCIPLINE_MEMBERs));
			this._CATEGORY = default(EntityRef<CATEGORY>);
			this._EXPEDITION = default(EntityRef<EXPEDITION>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EXPEDITION_ID", DbType="Int NOT NULL")]
		public int EXPEDITION_ID
		{
			get
			{
				return this._EXPEDITION_ID;
			}
			set
			{
				if ((this._EXPEDITION_ID != value))
				{
					if (this._EXPEDITION.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EXPEDITION_ID = value;
					this.SendPropertyChanged("EXPEDITION_ID");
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
					if (this._CATEGORY.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CATEGORY_ID = value;
					this.SendPropertyChanged("CATEGORY_ID");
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
					this.SendPropertyChanging();
					this._Surname = value;
					this.SendPropertyChanged("Surname");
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
					this.SendPropertyChanging();
					this._BirthNumber = value;
					this.SendPropertyChanged("BirthNumber");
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
					this.SendPropertyChanging();
					this._Age = value;
					this.SendPropertyChanged("Age");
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
					this.SendPropertyChanging();
					this._CardNumber = value;
					this.SendPropertyChanged("CardNumber");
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
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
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
					this.SendPropertyChanging();
					this._Mail = value;
					this.SendPropertyChanged("Mail");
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
					this.SendPropertyChanging();
					this._StartNumber = value;
					this.SendPropertyChanged("StartNumber");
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
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSMAN_TEAM_MEMBER", Storage="_TEAM_MEMBERs", ThisKey="ID", OtherKey="SPORTSMAN_ID")]
		public EntitySet<TEAM_MEMBER> TEAM_MEMBERs
		{
			get
			{
				return this._TEAM_MEMBERs;
			}
			set
			{
				this._TEAM_MEMBERs.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSMAN_SPORTSMAN_CATEGORY", Storage="_SPORTSMAN_CATEGORies", ThisKey="ID", OtherKey="SPORTSMAN_ID")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSMAN_DISCIPLINE_MEMBER", Storage="_DISCIPLINE_MEMBERs", ThisKey="ID", OtherKey="SPORTSMAN_ID")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_SPORTSMAN", Storage="_CATEGORY", ThisKey="CATEGORY_ID", OtherKey="ID", IsForeignKey=true)]
		public CATEGORY CATEGORY
		{
			get
			{
				return this._CATEGORY.Entity;
			}
			set
			{
				CATEGORY previousValue = this._CATEGORY.Entity;
				if (((previousValue != value) 
						|| (this._CATEGORY.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CATEGORY.Entity = null;
						previousValue.SPORTSMANs.Remove(this);
					}
					this._CATEGORY.Entity = value;
					if ((value != null))
					{
						value.SPORTSMANs.Add(this);
						this._CATEGORY_ID = value.ID;
					}
					else
					{
						this._CATEGORY_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CATEGORY");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EXPEDITION_SPORTSMAN", Storage="_EXPEDITION", ThisKey="EXPEDITION_ID", OtherKey="ID", IsForeignKey=true)]
		public EXPEDITION EXPEDITION
		{
			get
			{
				return this._EXPEDITION.Entity;
			}
			set
			{
				EXPEDITION previousValue = this._EXPEDITION.Entity;
				if (((previousValue != value) 
						|| (this._EXPEDITION.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EXPEDITION.Entity = null;
						previousValue.SPORTSMANs.Remove(this);
					}
					this._EXPEDITION.Entity = value;
					if ((value != null))
					{
						value.SPORTSMANs.Add(this);
						this._EXPEDITION_ID = value.ID;
					}
					else
					{
						this._EXPEDITION_ID = default(int);
					}
					this.SendPropertyChanged("EXPEDITION");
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

		private void attach_TEAM_MEMBERs(TEAM_MEMBER entity)
		{
			this.SendPropertyChanging();
			entity.SPORTSMAN = this;
		}

		private void detach_TEAM_MEMBERs(TEAM_MEMBER entity)
		{
			this.SendPropertyChanging();
			entity.SPORTSMAN = null;
		}

		private void attach_SPORTSMAN_CATEGORies(SPORTSMAN_CATEGORY entity)
		{
			this.SendPropertyChanging();
			entity.SPORTSMAN = this;
		}

		private void detach_SPORTSMAN_CATEGORies(SPORTSMAN_CATEGORY entity)
		{
			this.SendPropertyChanging();
			entity.SPORTSMAN = null;
		}

		private void attach_DISCIPLINE_MEMBERs(DISCIPLINE_MEMBER entity)
		{
			this.SendPropertyChanging();
			entity.SPORTSMAN = this;
		}

		private void detach_DISCIPLINE_MEMBERs(DISCIPLINE_MEMBER entity)
		{
			this.SendPropertyChanging();
			entity.SPORTSMAN = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EXPEDITION")]
	public class EXPEDITION : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private System.Nullable<int> _SPORTSGAME_ID;

		private string _Name;

		private string _Company;

		private string _ShortCut;

		private int _Limit;

		private System.Nullable<System.DateTime> _Tsakt;

		private EntitySet<SPORTSMAN> _SPORTSMANs;

		private EntitySet<TEAM> _TEAMs;

		private EntitySet<DISCIPLINE_MEMBER> _DISCIPLINE_MEMBERs;

		private EntityRef<SPORTSGAME> _SPORTSGAME;

		public EXPEDITION()
		{
			this._SPORTSMANs = new EntitySet<SPORTSMAN>(new Action<SPORTSMAN>(this.attach_SPORTSMANs), new Action<SPORTSMAN>(this.detach_SPORTSMANs));
			this._TEAMs = new EntitySet<TEAM>(new Action<TEAM>(this.attach_TEAMs), new Action<TEAM>(this.detach_TEAMs));
			this._DISCIPLINE_MEMBERs = new EntitySet<DISCIPLINE_MEMBER>(new Action<DISCIPLINE_MEMBER>(this.attach_DISCIPLINE_MEMBERs), new Action<DISCIPLINE_MEMBER>(this.detach_DISCIPLINE_MEMBERs));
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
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
					this.SendPropertyChanging();
					this._Company = value;
					this.SendPropertyChanged("Company");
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
					this.SendPropertyChanging();
					this._ShortCut = value;
					this.SendPropertyChanged("ShortCut");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Limit", DbType="Int NOT NULL")]
		public int Limit
		{
			get
			{
				return this._Limit;
			}
			set
			{
				if ((this._Limit != value))
				{
					this.SendPropertyChanging();
					this._Limit = value;
					this.SendPropertyChanged("Limit");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EXPEDITION_SPORTSMAN", Storage="_SPORTSMANs", ThisKey="ID", OtherKey="EXPEDITION_ID")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EXPEDITION_TEAM", Storage="_TEAMs", ThisKey="ID", OtherKey="EXPEDITION_ID")]
		public EntitySet<TEAM> TEAMs
		{
			get
			{
				return this._TEAMs;
			}
			set
			{
				this._TEAMs.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EXPEDITION_DISCIPLINE_MEMBER", Storage="_DISCIPLINE_MEMBERs", ThisKey="ID", OtherKey="EXPEDITION_ID")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSGAME_EXPEDITION", Storage="_SPORTSGAME", ThisKey="SPORTSGAME_ID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.EXPEDITIONs.Remove(this);
					}
					this._SPORTSGAME.Entity = value;
					if ((value != null))
					{
						value.EXPEDITIONs.Add(this);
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

		private void attach_SPORTSMANs(SPORTSMAN entity)
		{
			this.SendPropertyChanging();
			entity.EXPEDITION = this;
		}

		private void detach_SPORTSMANs(SPORTSMAN entity)
		{
			this.SendPropertyChanging();
			entity.EXPEDITION = null;
		}

		private void attach_TEAMs(TEAM entity)
		{
			this.SendPropertyChanging();
			entity.EXPEDITION = this;
		}

		private void detach_TEAMs(TEAM entity)
		{
			this.SendPropertyChanging();
			entity.EXPEDITION = null;
		}

		private void attach_DISCIPLINE_MEMBERs(DISCIPLINE_MEMBER entity)
		{
			this.SendPropertyChanging();
			entity.EXPEDITION = this;
		}

		private void detach_DISCIPLINE_MEMBERs(DISCIPLINE_MEMBER entity)
		{
			this.SendPropertyChanging();
			entity.EXPEDITION = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TEAM")]
	public class TEAM : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private System.Nullable<int> _DISCIPLINE_ID;

		private int _EXPEDITION_ID;

		private string _Name;

		private System.Nullable<System.DateTime> _Tsakt;

		private EntitySet<TEAM_MEMBER> _TEAM_MEMBERs;

		private EntitySet<SCORE> _SCOREs;

		private EntityRef<DISCIPLINE> _DISCIPLINE;

		private EntityRef<EXPEDITION> _EXPEDITION;

		public TEAM()
		{
			this._TEAM_MEMBERs = new EntitySet<TEAM_MEMBER>(new Action<TEAM_MEMBER>(this.attach_TEAM_MEMBERs), new Action<TEAM_MEMBER>(this.detach_TEAM_MEMBERs));
			this._SCOREs = new EntitySet<SCORE>(new Action<SCORE>(this.attach_SCOREs), new Action<SCORE>(this.detach_SCOREs));
			this._DISCIPLINE = default(EntityRef<DISCIPLINE>);
			this._EXPEDITION = default(EntityRef<EXPEDITION>);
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
					this.SendPropertyChanging();
					this._DISCIPLINE_ID = value;
					this.SendPropertyChanged("DISCIPLINE_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EXPEDITION_ID", DbType="Int NOT NULL")]
		public int EXPEDITION_ID
		{
			get
			{
				return this._EXPEDITION_ID;
			}
			set
			{
				if ((this._EXPEDITION_ID != value))
				{
					if (this._EXPEDITION.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EXPEDITION_ID = value;
					this.SendPropertyChanged("EXPEDITION_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100)")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TEAM_TEAM_MEMBER", Storage="_TEAM_MEMBERs", ThisKey="ID", OtherKey="TEAM_ID")]
		public EntitySet<TEAM_MEMBER> TEAM_MEMBERs
		{
			get
			{
				return this._TEAM_MEMBERs;
			}
			set
			{
				this._TEAM_MEMBERs.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TEAM_SCORE", Storage="_SCOREs", ThisKey="ID", OtherKey="TEAM_ID")]
		public EntitySet<SCORE> SCOREs
		{
			get
			{
				return this._SCOREs;
			}
			set
			{
				this._SCOREs.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_TEAM", Storage="_DISCIPLINE", ThisKey="DISCIPLINE_ID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.TEAMs.Remove(this);
					}
					this._DISCIPLINE.Entity = value;
					if ((value != null))
					{
						value.TEAMs.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EXPEDITION_TEAM", Storage="_EXPEDITION", ThisKey="EXPEDITION_ID", OtherKey="ID", IsForeignKey=true)]
		public EXPEDITION EXPEDITION
		{
			get
			{
				return this._EXPEDITION.Entity;
			}
			set
			{
				EXPEDITION previousValue = this._EXPEDITION.Entity;
				if (((previousValue != value) 
						|| (this._EXPEDITION.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EXPEDITION.Entity = null;
						previousValue.TEAMs.Remove(this);
					}
					this._EXPEDITION.Entity = value;
					if ((value != null))
					{
						value.TEAMs.Add(this);
						this._EXPEDITION_ID = value.ID;
					}
					else
					{
						this._EXPEDITION_ID = default(int);
					}
					this.SendPropertyChanged("EXPEDITION");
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

		private void attach_TEAM_MEMBERs(TEAM_MEMBER entity)
		{
			this.SendPropertyChanging();
			entity.TEAM = this;
		}

		private void detach_TEAM_MEMBERs(TEAM_MEMBER entity)
		{
			this.SendPropertyChanging();
			entity.TEAM = null;
		}

		private void attach_SCOREs(SCORE entity)
		{
			this.SendPropertyChanging();
			entity.TEAM = this;
		}

		private void detach_SCOREs(SCORE entity)
		{
			this.SendPropertyChanging();
			entity.TEAM = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DISCIPLINE_CATEGORIES")]
	public class DISCIPLINE_CATEGORy : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private System.Nullable<int> _DISCIPLINE_ID;

		private int _CATEGORY_ID;

		private System.Nullable<int> _MERGED_CATEGORY_ID;

		private bool _Enabled;

		private System.Nullable<int> _Count;

		private System.Nullable<System.DateTime> _Tsakt;

		private EntityRef<CATEGORY> _CATEGORY;

		private EntityRef<CATEGORY> _CATEGORY1;

		private EntityRef<DISCIPLINE> _DISCIPLINE;

		public DISCIPLINE_CATEGORy()
		{
			this._CATEGORY = default(EntityRef<CATEGORY>);
			this._CATEGORY1 = default(EntityRef<CATEGORY>);
			this._DISCIPLINE = default(EntityRef<DISCIPLINE>);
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
					this.SendPropertyChanging();
					this._DISCIPLINE_ID = value;
					this.SendPropertyChanged("DISCIPLINE_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CATEGORY_ID", DbType="Int NOT NULL")]
		public int CATEGORY_ID
		{
			get
			{
				return this._CATEGORY_ID;
			}
			set
			{
				if ((this._CATEGORY_ID != value))
				{
					if (this._CATEGORY.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CATEGORY_ID = value;
					this.SendPropertyChanged("CATEGORY_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MERGED_CATEGORY_ID", DbType="Int")]
		public System.Nullable<int> MERGED_CATEGORY_ID
		{
			get
			{
				return this._MERGED_CATEGORY_ID;
			}
			set
			{
				if ((this._MERGED_CATEGORY_ID != value))
				{
					if (this._CATEGORY1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MERGED_CATEGORY_ID = value;
					this.SendPropertyChanged("MERGED_CATEGORY_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enabled", DbType="Bit NOT NULL")]
		public bool Enabled
		{
			get
			{
				return this._Enabled;
			}
			set
			{
				if ((this._Enabled != value))
				{
					this.SendPropertyChanging();
					this._Enabled = value;
					this.SendPropertyChanged("Enabled");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Count", DbType="Int")]
		public System.Nullable<int> Count
		{
			get
			{
				return this._Count;
			}
			set
			{
				if ((this._Count != value))
				{
					this.SendPropertyChanging();
					this._Count = value;
					this.SendPropertyChanged("Count");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_DISCIPLINE_CATEGORy", Storage="_CATEGORY", ThisKey="CATEGORY_ID", OtherKey="ID", IsForeignKey=true)]
		public CATEGORY CATEGORY
		{
			get
			{
				return this._CATEGORY.Entity;
			}
			set
			{
				CATEGORY previousValue = this._CATEGORY.Entity;
				if (((previousValue != value) 
						|| (this._CATEGORY.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CATEGORY.Entity = null;
						previousValue.DISCIPLINE_CATEGORies.Remove(this);
					}
					this._CATEGORY.Entity = value;
					if ((value != null))
					{
						value.DISCIPLINE_CATEGORies.Add(this);
						this._CATEGORY_ID = value.ID;
					}
					else
					{
						this._CATEGORY_ID = default(int);
					}
					this.SendPropertyChanged("CATEGORY");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_DISCIPLINE_CATEGORy1", Storage="_CATEGORY1", ThisKey="MERGED_CATEGORY_ID", OtherKey="ID", IsForeignKey=true)]
		public CATEGORY CATEGORY1
		{
			get
			{
				return this._CATEGORY1.Entity;
			}
			set
			{
				CATEGORY previousValue = this._CATEGORY1.Entity;
				if (((previousValue != value) 
						|| (this._CATEGORY1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CATEGORY1.Entity = null;
						previousValue.DISCIPLINE_CATEGORies1.Remove(this);
					}
					this._CATEGORY1.Entity = value;
					if ((value != null))
					{
						value.DISCIPLINE_CATEGORies1.Add(this);
						this._MERGED_CATEGORY_ID = value.ID;
					}
					else
					{
						this._MERGED_CATEGORY_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CATEGORY1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_DISCIPLINE_CATEGORy", Storage="_DISCIPLINE", ThisKey="DISCIPLINE_ID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.DISCIPLINE_CATEGORies.Remove(this);
					}
					this._DISCIPLINE.Entity = value;
					if ((value != null))
					{
						value.DISCIPLINE_CATEGORies.Add(this);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DISCIPLINE_MEMBERS")]
	public class DISCIPLINE_MEMBER : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private System.Nullable<int> _DISCIPLINE_ID;

		private System.Nullable<int> _SPORTSMAN_ID;

		private System.Nullable<int> _CATEGORY_ID;

		private System.Nullable<int> _EXPEDITION_ID;

		private System.Nullable<System.DateTime> _Tsakt;

		private EntitySet<SCORE> _SCOREs;

		private EntityRef<DISCIPLINE> _DISCIPLINE;

		private EntityRef<SPORTSMAN> _SPORTSMAN;

		private EntityRef<CATEGORY> _CATEGORY;

		private EntityRef<EXPEDITION> _EXPEDITION;

		public DISCIPLINE_MEMBER()
		{
			this._SCOREs = new EntitySet<SCORE>(new Action<SCORE>(this.attach_SCOREs), new Action<SCORE>(this.detach_SCOREs));
			this._DISCIPLINE = default(EntityRef<DISCIPLINE>);
			this._SPORTSMAN = default(EntityRef<SPORTSMAN>);
			this._CATEGORY = default(EntityRef<CATEGORY>);
			this._EXPEDITION = default(EntityRef<EXPEDITION>);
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
					this.SendPropertyChanging();
					this._DISCIPLINE_ID = value;
					this.SendPropertyChanged("DISCIPLINE_ID");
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
					if (this._CATEGORY.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CATEGORY_ID = value;
					this.SendPropertyChanged("CATEGORY_ID");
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
					if (this._EXPEDITION.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_MEMBER_SCORE", Storage="_SCOREs", ThisKey="ID", OtherKey="DISCIPLINE_MEMBERS_ID")]
		public EntitySet<SCORE> SCOREs
		{
			get
			{
				return this._SCOREs;
			}
			set
			{
				this._SCOREs.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_DISCIPLINE_MEMBER", Storage="_DISCIPLINE", ThisKey="DISCIPLINE_ID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.DISCIPLINE_MEMBERs.Remove(this);
					}
					this._DISCIPLINE.Entity = value;
					if ((value != null))
					{
						value.DISCIPLINE_MEMBERs.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSMAN_DISCIPLINE_MEMBER", Storage="_SPORTSMAN", ThisKey="SPORTSMAN_ID", OtherKey="ID", IsForeignKey=true)]
		public SPORTSMAN SPORTSMAN
		{
			get
			{
				return this._SPORTSMAN.Entity;
			}
			set
			{
				SPORTSMAN previousValue = this._SPORTSMAN.Entity;
				if (((previousValue != value) 
						|| (this._SPORTSMAN.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SPORTSMAN.Entity = null;
						previousValue.DISCIPLINE_MEMBERs.Remove(this);
					}
					this._SPORTSMAN.Entity = value;
					if ((value != null))
					{
						value.DISCIPLINE_MEMBERs.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_DISCIPLINE_MEMBER", Storage="_CATEGORY", ThisKey="CATEGORY_ID", OtherKey="ID", IsForeignKey=true)]
		public CATEGORY CATEGORY
		{
			get
			{
				return this._CATEGORY.Entity;
			}
			set
			{
				CATEGORY previousValue = this._CATEGORY.Entity;
				if (((previousValue != value) 
						|| (this._CATEGORY.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CATEGORY.Entity = null;
						previousValue.DISCIPLINE_MEMBERs.Remove(this);
					}
					this._CATEGORY.Entity = value;
					if ((value != null))
					{
						value.DISCIPLINE_MEMBERs.Add(this);
						this._CATEGORY_ID = value.ID;
					}
					else
					{
						this._CATEGORY_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CATEGORY");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EXPEDITION_DISCIPLINE_MEMBER", Storage="_EXPEDITION", ThisKey="EXPEDITION_ID", OtherKey="ID", IsForeignKey=true)]
		public EXPEDITION EXPEDITION
		{
			get
			{
				return this._EXPEDITION.Entity;
			}
			set
			{
				EXPEDITION previousValue = this._EXPEDITION.Entity;
				if (((previousValue != value) 
						|| (this._EXPEDITION.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EXPEDITION.Entity = null;
						previousValue.DISCIPLINE_MEMBERs.Remove(this);
					}
					this._EXPEDITION.Entity = value;
					if ((value != null))
					{
						value.DISCIPLINE_MEMBERs.Add(this);
						this._EXPEDITION_ID = value.ID;
					}
					else
					{
						this._EXPEDITION_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("EXPEDITION");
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

		private void attach_SCOREs(SCORE entity)
		{
			this.SendPropertyChanging();
			entity.DISCIPLINE_MEMBER = this;
		}

		private void detach_SCOREs(SCORE entity)
		{
			this.SendPropertyChanging();
			entity.DISCIPLINE_MEMBER = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DISCIPLINE_TRIES")]
	public class DISCIPLINE_TRy : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private System.Nullable<int> _DISCIPLINE_TYPE_ID;

		private int _TryNum;

		private string _Name;

		private System.Nullable<System.DateTime> _Tsakt;

		private EntitySet<SCORE_TRy> _SCORE_TRies;

		private EntityRef<DISCIPLINE_TYPE> _DISCIPLINE_TYPE;

		public DISCIPLINE_TRy()
		{
			this._SCORE_TRies = new EntitySet<SCORE_TRy>(new Action<SCORE_TRy>(this.attach_SCORE_TRies), new Action<SCORE_TRy>(this.detach_SCORE_TRies));
			this._DISCIPLINE_TYPE = default(EntityRef<DISCIPLINE_TYPE>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DISCIPLINE_TYPE_ID", DbType="Int")]
		public System.Nullable<int> DISCIPLINE_TYPE_ID
		{
			get
			{
				return this._DISCIPLINE_TYPE_ID;
			}
			set
			{
				if ((this._DISCIPLINE_TYPE_ID != value))
				{
					if (this._DISCIPLINE_TYPE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DISCIPLINE_TYPE_ID = value;
					this.SendPropertyChanged("DISCIPLINE_TYPE_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TryNum", DbType="Int NOT NULL")]
		public int TryNum
		{
			get
			{
				return this._TryNum;
			}
			set
			{
				if ((this._TryNum != value))
				{
					this.SendPropertyChanging();
					this._TryNum = value;
					this.SendPropertyChanged("TryNum");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_TRy_SCORE_TRy", Storage="_SCORE_TRies", ThisKey="ID", OtherKey="DISCIPLINE_TRIES_ID")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_TYPE_DISCIPLINE_TRy", Storage="_DISCIPLINE_TYPE", ThisKey="DISCIPLINE_TYPE_ID", OtherKey="ID", IsForeignKey=true)]
		public DISCIPLINE_TYPE DISCIPLINE_TYPE
		{
			get
			{
				return this._DISCIPLINE_TYPE.Entity;
			}
			set
			{
				DISCIPLINE_TYPE previousValue = this._DISCIPLINE_TYPE.Entity;
				if (((previousValue != value) 
						|| (this._DISCIPLINE_TYPE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DISCIPLINE_TYPE.Entity = null;
						previousValue.DISCIPLINE_TRies.Remove(this);
					}
					this._DISCIPLINE_TYPE.Entity = value;
					if ((value != null))
					{
						value.DISCIPLINE_TRies.Add(this);
						this._DISCIPLINE_TYPE_ID = value.ID;
					}
					else
					{
						this._DISCIPLINE_TYPE_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("DISCIPLINE_TYPE");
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
			entity.DISCIPLINE_TRy = this;
		}

		private void detach_SCORE_TRies(SCORE_TRy entity)
		{
			this.SendPropertyChanging();
			entity.DISCIPLINE_TRy = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.METRIC_FORMAT")]
	public class METRIC_FORMAT : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private int _METRIC_ID;

		private string _Name;

		private string _FormatString;

		private string _Unit;

		private EntitySet<DISCIPLINE_TYPE> _DISCIPLINE_TYPEs;

		public METRIC_FORMAT()
		{
			this._DISCIPLINE_TYPEs = new EntitySet<DISCIPLINE_TYPE>(new Action<DISCIPLINE_TYPE>(this.attach_DISCIPLINE_TYPEs), new Action<DISCIPLINE_TYPE>(this.detach_DISCIPLINE_TYPEs));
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_METRIC_ID", DbType="Int NOT NULL")]
		public int METRIC_ID
		{
			get
			{
				return this._METRIC_ID;
			}
			set
			{
				if ((this._METRIC_ID != value))
				{
					this.SendPropertyChanging();
					this._METRIC_ID = value;
					this.SendPropertyChanged("METRIC_ID");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormatString", DbType="NVarChar(50)")]
		public string FormatString
		{
			get
			{
				return this._FormatString;
			}
			set
			{
				if ((this._FormatString != value))
				{
					this.SendPropertyChanging();
					this._FormatString = value;
					this.SendPropertyChanged("FormatString");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit", DbType="NVarChar(20)")]
		public string Unit
		{
			get
			{
				return this._Unit;
			}
			set
			{
				if ((this._Unit != value))
				{
					this.SendPropertyChanging();
					this._Unit = value;
					this.SendPropertyChanged("Unit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="METRIC_FORMAT_DISCIPLINE_TYPE", Storage="_DISCIPLINE_TYPEs", ThisKey="ID", OtherKey="METRIC_FORMAT_ID")]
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

		private void attach_DISCIPLINE_TYPEs(DISCIPLINE_TYPE entity)
		{
			this.SendPropertyChanging();
			entity.METRIC_FORMAT = this;
		}

		private void detach_DISCIPLINE_TYPEs(DISCIPLINE_TYPE entity)
		{
			this.SendPropertyChanging();
			entity.METRIC_FORMAT = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SPORTSMAN_CATEGORY")]
	public class SPORTSMAN_CATEGORY : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private System.Nullable<int> _SPORTSMAN_ID;

		private System.Nullable<int> _CATEGORY_ID;

		private System.Nullable<System.DateTime> _Tsakt;

		private EntityRef<SPORTSMAN> _SPORTSMAN;

		private EntityRef<CATEGORY> _CATEGORY;

		public SPORTSMAN_CATEGORY()
		{
			this._SPORTSMAN = default(EntityRef<SPORTSMAN>);
			this._CATEGORY = default(EntityRef<CATEGORY>);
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
					if (this._CATEGORY.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CATEGORY_ID = value;
					this.SendPropertyChanged("CATEGORY_ID");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSMAN_SPORTSMAN_CATEGORY", Storage="_SPORTSMAN", ThisKey="SPORTSMAN_ID", OtherKey="ID", IsForeignKey=true)]
		public SPORTSMAN SPORTSMAN
		{
			get
			{
				return this._SPORTSMAN.Entity;
			}
			set
			{
				SPORTSMAN previousValue = this._SPORTSMAN.Entity;
				if (((previousValue != value) 
						|| (this._SPORTSMAN.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SPORTSMAN.Entity = null;
						previousValue.SPORTSMAN_CATEGORies.Remove(this);
					}
					this._SPORTSMAN.Entity = value;
					if ((value != null))
					{
						value.SPORTSMAN_CATEGORies.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CATEGORY_SPORTSMAN_CATEGORY", Storage="_CATEGORY", ThisKey="CATEGORY_ID", OtherKey="ID", IsForeignKey=true)]
		public CATEGORY CATEGORY
		{
			get
			{
				return this._CATEGORY.Entity;
			}
			set
			{
				CATEGORY previousValue = this._CATEGORY.Entity;
				if (((previousValue != value) 
						|| (this._CATEGORY.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CATEGORY.Entity = null;
						previousValue.SPORTSMAN_CATEGORies.Remove(this);
					}
					this._CATEGORY.Entity = value;
					if ((value != null))
					{
						value.SPORTSMAN_CATEGORies.Add(this);
						this._CATEGORY_ID = value.ID;
					}
					else
					{
						this._CATEGORY_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CATEGORY");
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
