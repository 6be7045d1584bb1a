namespace ObreBex.Core {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps this context to the ObreBex database. Every table and function below goes through
	/// the one static mapping source, so attribute mapping is read once per process and not once
	/// per context.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ObreBex")]
	public class DBDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// Static so all contexts share the cached attribute mapping. A context built through the
		/// constructors that take their own MappingSource does not use it.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Uses the ObreBex connection string from the application settings.
    /// </summary>
    public DBDataContext() : 
    		base(global::ObreBex.Core.Properties.Settings.Default.ObreBex, mappingSource) {
    }

    public DBDataContext(string connection) : 
    		base(connection, mappingSource) {
    }

    public DBDataContext(System.Data.IDbConnection connection) : 
    		base(connection, mappingSource) {
    }

    public DBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource) {
    }

    public DBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource) {
    }

    public global::System.Data.Linq.Table<DISCIPLINE> DISCIPLINEs {
			get {
				return this.GetTable<DISCIPLINE>();
			}
		}
		
		public global::System.Data.Linq.Table<DISCIPLINE_CATEGORy> DISCIPLINE_CATEGORies {
			get {
				return this.GetTable<DISCIPLINE_CATEGORy>();
			}
		}
		
		public global::System.Data.Linq.Table<DISCIPLINE_MEMBER> DISCIPLINE_MEMBERs {
			get {
				return this.GetTable<DISCIPLINE_MEMBER>();
			}
		}
		
		public global::System.Data.Linq.Table<DISCIPLINE_TRy> DISCIPLINE_TRies {
			get {
				return this.GetTable<DISCIPLINE_TRy>();
			}
		}
		
		public global::System.Data.Linq.Table<EXPEDITION> EXPEDITIONs {
			get {
				return this.GetTable<EXPEDITION>();
			}
		}
		
		public global::System.Data.Linq.Table<METRIC_FORMAT> METRIC_FORMATs {
			get {
				return this.GetTable<METRIC_FORMAT>();
			}
		}
		
		public global::System.Data.Linq.Table<PRINTLIST_DISCIPLINE> PRINTLIST_DISCIPLINEs {
			get {
				return this.GetTable<PRINTLIST_DISCIPLINE>();
			}
		}
		
		public global::System.Data.Linq.Table<SCORE> SCOREs {
			get {
				return this.GetTable<SCORE>();
			}
		}
		
		public global::System.Data.Linq.Table<SCORE_TRy> SCORE_TRies {
			get {
				return this.GetTable<SCORE_TRy>();
			}
		}
		
		public global::System.Data.Linq.Table<SPORTSGAME> SPORTSGAMEs {
			get {
				return this.GetTable<SPORTSGAME>();
			}
		}
		
		public global::System.Data.Linq.Table<TEAM> TEAMs {
			get {
				return this.GetTable<TEAM>();
			}
		}
		
		public global::System.Data.Linq.Table<TEAM_MEMBER> TEAM_MEMBERs {
			get {
				return this.GetTable<TEAM_MEMBER>();
			}
		}
		
		public global::System.Data.Linq.Table<CATEGORY> CATEGORies {
			get {
				return this.GetTable<CATEGORY>();
			}
		}
		
		public global::System.Data.Linq.Table<CATEGORY_GROUP> CATEGORY_GROUPs {
			get {
				return this.GetTable<CATEGORY_GROUP>();
			}
		}
		
		public global::System.Data.Linq.Table<DISCIPLINE_TYPE> DISCIPLINE_TYPEs {
			get {
				return this.GetTable<DISCIPLINE_TYPE>();
			}
		}
		
		public global::System.Data.Linq.Table<SPORTSMAN> SPORTSMANs {
			get {
				return this.GetTable<SPORTSMAN>();
			}
		}
		
		public global::System.Data.Linq.Table<SPORTSMAN_CATEGORY> SPORTSMAN_CATEGORies {
			get {
				return this.GetTable<SPORTSMAN_CATEGORY>();
			}
		}

		public global::System.Data.Linq.Table<PRINTLIST> PRINTLISTs {
			get {
				return this.GetTable<PRINTLIST>();
			}
		}
		
		/// <summary>
		/// Each *_Delete call runs at once on the server, outside SubmitChanges. Entities already
		/// loaded in this context are not removed or refreshed, so they can outlive the deleted
		/// rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DisciplineMember_Delete")]
		public int DisciplineMember_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISCIPLINE_MEMBER_ID", DbType="Int")] System.Nullable<int> dISCIPLINE_MEMBER_ID)
		{
			// Runs the stored procedure found through the Function attribute of this method. A
			// null argument is sent as SQL NULL. The cast to int assumes the procedure always
			// returns a value.
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dISCIPLINE_MEMBER_ID)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Team_Delete")]
		public int Team_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TEAM_ID", DbType="Int")] System.Nullable<int> tEAM_ID)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tEAM_ID)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Discipline_Delete")]
		public int Discipline_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISCIPLINE_ID", DbType="Int")] System.Nullable<int> dISCIPLINE_ID)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dISCIPLINE_ID)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DisciplineType_Delete")]
		public int DisciplineType_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISCIPLINETYPE_ID", DbType="Int")] System.Nullable<int> dISCIPLINETYPE_ID)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dISCIPLINETYPE_ID)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Sportsman_Delete")]
		public int Sportsman_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SPORTSMAN_ID", DbType="Int")] System.Nullable<int> sPORTSMAN_ID)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sPORTSMAN_ID)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Expedition_Delete")]
		public int Expedition_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EXPEDITION_ID", DbType="Int")] System.Nullable<int> eXPEDITION_ID)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), eXPEDITION_ID)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Composable table-valued function. The returned IQueryable is deferred and runs only when
		/// enumerated, so Where, OrderBy and similar calls are translated into the same SQL
		/// statement.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.fce_GetExpeditionResult", IsComposable=true)]
		public IQueryable<fce_GetExpeditionResultResult> fce_GetExpeditionResult([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PRINTLIST_ID", DbType="Int")] System.Nullable<int> pRINTLIST_ID)
		{
			return this.CreateMethodCallQuery<fce_GetExpeditionResultResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pRINTLIST_ID);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.fce_GetAllSportsmanForDiscipline", IsComposable=true)]
		public IQueryable<fce_GetAllSportsmanForDisciplineResult> fce_GetAllSportsmanForDiscipline([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisciplineId", DbType="Int")] System.Nullable<int> disciplineId)
		{
			return this.CreateMethodCallQuery<fce_GetAllSportsmanForDisciplineResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), disciplineId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.fce_GetIndividualResult", IsComposable=true)]
		public IQueryable<fce_GetIndividualResultResult> fce_GetIndividualResult([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PRINTLIST_ID", DbType="Int")] System.Nullable<int> pRINTLIST_ID)
		{
			return this.CreateMethodCallQuery<fce_GetIndividualResultResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pRINTLIST_ID);
		}
	}
	
	/// <summary>
	/// Row of dbo.DISCIPLINE. Keeps each foreign key column in step with its navigation reference,
	/// and keeps each child collection in step with the child's back reference.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DISCIPLINE")]
	public class DISCIPLINE : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name. Listeners to PropertyChanging therefore
		/// cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _DISCIPLINE_TYPE_ID;
		
		private System.Nullable<int> _SPORTSGAME_ID;
		
		private string _Name;
		
		private string _Description;
		
		private System.Nullable<bool> _AutoCalculation;
		
		private System.Nullable<int> _Status;
		
		private System.Nullable<bool> _GroupSelectedCategories;
		
		private System.Nullable<System.DateTime> _Tsakt;
		
		private EntitySet<DISCIPLINE_CATEGORy> _DISCIPLINE_CATEGORies;
		
		private EntitySet<DISCIPLINE_MEMBER> _DISCIPLINE_MEMBERs;
		
		private EntitySet<PRINTLIST_DISCIPLINE> _PRINTLIST_DISCIPLINEs;
		
		private EntitySet<SCORE> _SCOREs;
		
		private EntitySet<TEAM> _TEAMs;
		
		private EntityRef<SPORTSGAME> _SPORTSGAME;
		
		private EntityRef<DISCIPLINE_TYPE> _DISCIPLINE_TYPE;
		
    /// <summary>
    /// Each child set gets attach and detach callbacks. Adding a child to a collection sets that
    /// child's DISCIPLINE to this object, and removing it clears the reference, so both sides stay
    /// consistent.
    /// </summary>
    public DISCIPLINE() {
			this._DISCIPLINE_CATEGORies = new EntitySet<DISCIPLINE_CATEGORy>(new Action<DISCIPLINE_CATEGORy>(this.attach_DISCIPLINE_CATEGORies), new Action<DISCIPLINE_CATEGORy>(this.detach_DISCIPLINE_CATEGORies));
			this._DISCIPLINE_MEMBERs = new EntitySet<DISCIPLINE_MEMBER>(new Action<DISCIPLINE_MEMBER>(this.attach_DISCIPLINE_MEMBERs), new Action<DISCIPLINE_MEMBER>(this.detach_DISCIPLINE_MEMBERs));
			this._PRINTLIST_DISCIPLINEs = new EntitySet<PRINTLIST_DISCIPLINE>(new Action<PRINTLIST_DISCIPLINE>(this.attach_PRINTLIST_DISCIPLINEs), new Action<PRINTLIST_DISCIPLINE>(this.detach_PRINTLIST_DISCIPLINEs));
			this._SCOREs = new EntitySet<SCORE>(new Action<SCORE>(this.attach_SCOREs), new Action<SCORE>(this.detach_SCOREs));
			this._TEAMs = new EntitySet<TEAM>(new Action<TEAM>(this.attach_TEAMs), new Action<TEAM>(this.detach_TEAMs));
			this._SPORTSGAME = default(EntityRef<SPORTSGAME>);
			this._DISCIPLINE_TYPE = default(EntityRef<DISCIPLINE_TYPE>);
		}
		
		/// <summary>
		/// Identity column. AutoSync.OnInsert reads the value the server generated back into ID
		/// after an insert, so ID is 0 until SubmitChanges runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					// Raised before the field changes, so the change tracker can keep the original
					// value for the update.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DISCIPLINE_TYPE_ID", DbType="Int")]
		public System.Nullable<int> DISCIPLINE_TYPE_ID {
			get {
				return this._DISCIPLINE_TYPE_ID;
			}
			set {
				if ((this._DISCIPLINE_TYPE_ID != value)) {
					// The raw key must not change once the DISCIPLINE_TYPE reference has been
					// loaded or assigned, because the key and the entity would then disagree. In
					// that case set DISCIPLINE_TYPE instead.
					if (this._DISCIPLINE_TYPE.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DISCIPLINE_TYPE_ID = value;
					this.SendPropertyChanged("DISCIPLINE_TYPE_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPORTSGAME_ID", DbType="Int")]
		public System.Nullable<int> SPORTSGAME_ID {
			get {
				return this._SPORTSGAME_ID;
			}
			set {
				if ((this._SPORTSGAME_ID != value)) {
					// Same rule as for DISCIPLINE_TYPE_ID. After SPORTSGAME has been loaded or
					// assigned, change the game only through the SPORTSGAME property.
					if (this._SPORTSGAME.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SPORTSGAME_ID = value;
					this.SendPropertyChanged("SPORTSGAME_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCalculation", DbType="Bit")]
		public System.Nullable<bool> AutoCalculation {
			get {
				return this._AutoCalculation;
			}
			set {
				if ((this._AutoCalculation != value)) {
					this.SendPropertyChanging();
					this._AutoCalculation = value;
					this.SendPropertyChanged("AutoCalculation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int")]
		public System.Nullable<int> Status {
			get {
				return this._Status;
			}
			set {
				if ((this._Status != value)) {
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupSelectedCategories", DbType="Bit")]
		public System.Nullable<bool> GroupSelectedCategories {
			get {
				return this._GroupSelectedCategories;
			}
			set {
				if ((this._GroupSelectedCategories != value)) {
					this.SendPropertyChanging();
					this._GroupSelectedCategories = value;
					this.SendPropertyChanged("GroupSelectedCategories");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_DISCIPLINE_CATEGORy", Storage="_DISCIPLINE_CATEGORies", ThisKey="ID", OtherKey="DISCIPLINE_ID")]
		public EntitySet<DISCIPLINE_CATEGORy> DISCIPLINE_CATEGORies {
			get {
				return this._DISCIPLINE_CATEGORies;
			}
			set {
				// Assign replaces the whole contents. The detach callback runs for each removed
				// child and the attach callback for each added one.
				this._DISCIPLINE_CATEGORies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_DISCIPLINE_MEMBER", Storage="_DISCIPLINE_MEMBERs", ThisKey="ID", OtherKey="DISCIPLINE_ID")]
		public EntitySet<DISCIPLINE_MEMBER> DISCIPLINE_MEMBERs {
			get {
				return this._DISCIPLINE_MEMBERs;
			}
			set {
				this._DISCIPLINE_MEMBERs.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_PRINTLIST_DISCIPLINE", Storage="_PRINTLIST_DISCIPLINEs", ThisKey="ID", OtherKey="DISCIPLINE_ID")]
		public EntitySet<PRINTLIST_DISCIPLINE> PRINTLIST_DISCIPLINEs {
			get {
				return this._PRINTLIST_DISCIPLINEs;
			}
			set {
				this._PRINTLIST_DISCIPLINEs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_SCORE", Storage="_SCOREs", ThisKey="ID", OtherKey="DISCIPLINE_ID")]
		public EntitySet<SCORE> SCOREs {
			get {
				return this._SCOREs;
			}
			set {
				this._SCOREs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_TEAM", Storage="_TEAMs", ThisKey="ID", OtherKey="DISCIPLINE_ID")]
		public EntitySet<TEAM> TEAMs {
			get {
				return this._TEAMs;
			}
			set {
				this._TEAMs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SPORTSGAME_DISCIPLINE", Storage="_SPORTSGAME", ThisKey="SPORTSGAME_ID", OtherKey="ID", IsForeignKey=true)]
		public SPORTSGAME SPORTSGAME {
			get {
				return this._SPORTSGAME.Entity;
			}
			set {
				SPORTSGAME previousValue = this._SPORTSGAME.Entity;
				// The second test also lets an unloaded reference be assigned when the value is
				// unchanged (for example null to null). This marks the reference as assigned, so
				// later loading does not overwrite it.
				if (((previousValue != value) 
							|| (this._SPORTSGAME.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before removing this object from the old game's
						// set. Remove calls the game's detach callback, which sets this SPORTSGAME
						// to null again. That nested call sees null both as old and new value, so
						// it does nothing instead of recursing.
						this._SPORTSGAME.Entity = null;
						previousValue.DISCIPLINEs.Remove(this);
					}
					this._SPORTSGAME.Entity = value;
					if ((value != null)) {
						// Add calls the game's attach callback, which assigns this object back to
						// the same game. That nested call sees no change and returns.
						value.DISCIPLINEs.Add(this);
						// The backing field is written directly to skip the foreign key check in
						// SPORTSGAME_ID, since the reference is now assigned. For example,
						// assigning a game whose ID is 7 sets SPORTSGAME_ID to 7. Assigning an
						// unsaved game copies its ID of 0.
						this._SPORTSGAME_ID = value.ID;
					}
					else {
						// A null game also clears the key, so the row is saved with a NULL
						// SPORTSGAME_ID.
						this._SPORTSGAME_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("SPORTSGAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DISCIPLINE_TYPE_DISCIPLINE", Storage="_DISCIPLINE_TYPE", ThisKey="DISCIPLINE_TYPE_ID", OtherKey="ID", IsForeignKey=true)]
		public DISCIPLINE_TYPE DISCIPLINE_TYPE {
			get {
				return this._DISCIPLINE_TYPE.Entity;
			}
			set {
				// Follows the same order as the SPORTSGAME setter. Clear, then remove, then
				// assign, then add keeps the nested callbacks from recursing and keeps
				// DISCIPLINE_TYPE_ID equal to the assigned type's ID.
				DISCIPLINE_TYPE previousValue = this._DISCIPLINE_TYPE.Entity;
				if (((previousValue != value) 
							|| (this._DISCIPLINE_TYPE.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._DISCIPLINE_TYPE.Entity = null;
						previousValue.DISCIPLINEs.Remove(this);
					}
					this._DISCIPLINE_TYPE.Entity = value;
					if ((value != null)) {
						value.DISCIPLINEs.Add(this);
						this._DISCIPLINE_TYPE_ID = value.ID;
					}
					else {
						this._DISCIPLINE_TYPE_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("DISCIPLINE_TYPE");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Handlers are checked for null because the entity can exist without any subscriber, for
		/// example when it is created outside a context.
		/// </summary>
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
		
		/// <summary>
		/// The parent also raises PropertyChanging, so the tracker counts a change in its
		/// collection as a possible modification of the parent.
		/// </summary>
		private void attach_DISCIPLINE_CATEGORies(DISCIPLINE_CATEGORy entity) {
			this.SendPropertyChanging();
			// Setting the child's reference updates the child's DISCIPLINE_ID through its own
			// association setter.
			entity.DISCIPLINE = this;
		}
		
		private void detach_DISCIPLINE_CATEGORies(DISCIPLINE_CATEGORy entity) {
			this.SendPropertyChanging();
			// Clears the child's reference and its DISCIPLINE_ID. Unless the child is also
			// deleted, it is saved with a NULL DISCIPLINE_ID, which fails if the column does not
			// allow NULL.
			entity.DISCIPLINE = null;
		}
		
		private void attach_DISCIPLINE_MEMBERs(DISCIPLINE_MEMBER entity) {
			this.SendPropertyChanging();
			entity.DISCIPLINE = this;
		}
		
		private void detach_DISCIPLINE_MEMBERs(DISCIPLINE_MEMBER entity) {
			this.SendPropertyChanging();
			entity.DISCIPLINE = null;
		}
		
		private void attach_PRINTLIST_DISCIPLINEs(PRINTLIST_DISCIPLINE entity) {
			this.SendPropertyChanging();
			entity.DISCIPLINE = this;
		}
		
		private void detach_PRINTLIST_DISCIPLINEs(PRINTLIST_DISCIPLINE entity) {
			this.SendPropertyChanging();
			entity.DISCIPLINE = null;
		}
		
		private void attach_SCOREs(SCORE entity) {
			this.SendPropertyChanging();
			entity.DISCIPLINE = this;
		}
		
		private void detach_SCOREs(SCORE entity) {
			this.SendPropertyChanging();
			entity.DISCIPLINE = null;
		}
		
		private void attach_TEAMs(TEAM entity) {
			this.SendPropertyChanging();
			entity.DISCIPLINE = this;
		}
		
		private void detach_TEAMs(TEAM entity) {
			this.SendPropertyChanging();
			entity.DISCIPLINE = null;
		}
	}
}
