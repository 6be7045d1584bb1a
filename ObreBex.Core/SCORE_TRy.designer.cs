namespace ObreBex.Core {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SCORE_TRIES")]
	public partial class SCORE_TRy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;
		
		private System.Nullable<int> _SCORE_ID;
		
		private System.Nullable<int> _DISCIPLINE_TRIES_ID;
		
		private System.Nullable<decimal> _Value;
		
		private System.Nullable<System.DateTime> _Tsakt;
		private EntityRef<DISCIPLINE_TRy> _DISCIPLINE_TRy;

		private EntityRef<SCORE> _SCORE;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnSCORE_IDChanging(System.Nullable<int> value);
		partial void OnSCORE_IDChanged();
		partial void OnDISCIPLINE_TRIES_IDChanging(System.Nullable<int> value);
		partial void OnDISCIPLINE_TRIES_IDChanged();
		partial void OnValueChanging(System.Nullable<decimal> value);
		partial void OnValueChanged();
		partial void OnTsaktChanging(System.Nullable<System.DateTime> value);
		partial void OnTsaktChanged();
		#endregion

		public SCORE_TRy()
		{
			this._DISCIPLINE_TRy = default(EntityRef<DISCIPLINE_TRy>);

			this._SCORE = default(EntityRef<SCORE>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCORE_ID", DbType="Int")]
		public System.Nullable<int> SCORE_ID
		{
			get
			{
				return this._SCORE_ID;
			}
			set
			{
				if ((this._SCORE_ID != value))
				{
					if (this._SCORE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSCORE_IDChanging(value);
					this.SendPropertyChanging();
					this._SCORE_ID = value;
					this.SendPropertyChanged("SCORE_ID");
					this.OnSCORE_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DISCIPLINE_TRIES_ID", DbType="Int")]
		public System.Nullable<int> DISCIPLINE_TRIES_ID
		{
			get
			{
				return this._DISCIPLINE_TRIES_ID;
			}
			set
			{
				if ((this._DISCIPLINE_TRIES_ID != value))
				{
					if (this._DISCIPLINE_TRy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDISCIPLINE_TRIES_IDChanging(value);
					this.SendPropertyChanging();
					this._DISCIPLINE_TRIES_ID = value;
					this.SendPropertyChanged("DISCIPLINE_TRIES_ID");
					this.OnDISCIPLINE_TRIES_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_TRy_SCORE_TRy", Storage="_DISCIPLINE_TRy", ThisKey="DISCIPLINE_TRIES_ID", OtherKey="ID", IsForeignKey=true)]
		public DISCIPLINE_TRy DISCIPLINE_TRy
		{
			get
			{
				return this._DISCIPLINE_TRy.Entity;
			}
			set
			{
				DISCIPLINE_TRy previousValue = this._DISCIPLINE_TRy.Entity;
				if (((previousValue != value) 
							|| (this._DISCIPLINE_TRy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DISCIPLINE_TRy.Entity = null;
						previousValue.SCORE_TRies.Remove(this);
					}
					this._DISCIPLINE_TRy.Entity = value;
					if ((value != null))
					{
						value.SCORE_TRies.Add(this);
						this._DISCIPLINE_TRIES_ID = value.ID;
					}
					else
					{
						this._DISCIPLINE_TRIES_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("DISCIPLINE_TRy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SCORE_SCORE_TRy", Storage="_SCORE", ThisKey="SCORE_ID", OtherKey="ID", IsForeignKey=true)]
		public SCORE SCORE
		{
			get
			{
				return this._SCORE.Entity;
			}
			set
			{
				SCORE previousValue = this._SCORE.Entity;
				if (((previousValue != value) 
							|| (this._SCORE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SCORE.Entity = null;
						previousValue.SCORE_TRies.Remove(this);
					}
					this._SCORE.Entity = value;
					if ((value != null))
					{
						value.SCORE_TRies.Add(this);
						this._SCORE_ID = value.ID;
					}
					else
					{
						this._SCORE_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("SCORE");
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
