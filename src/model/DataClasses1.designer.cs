namespace BSyncSetup.model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute()]
	public partial class DataClasses1DataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public DataClasses1DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<FLASH_PARAMETER> FLASH_PARAMETERs
		{
			get
			{
				return this.GetTable<FLASH_PARAMETER>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FLASH_PARAMETER")]
	public partial class FLASH_PARAMETER
	{
		
		private string _PARAMETER;
		
		private string _VALUE;
		
		private System.Nullable<System.DateTime> _DATEVALUE;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PARAMETER", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PARAMETER
		{
			get
			{
				return this._PARAMETER;
			}
			set
			{
				this._PARAMETER = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALUE", DbType="VarChar(MAX)")]
		public string VALUE
		{
			get
			{
				return this._VALUE;
			}
			set
			{
				this._VALUE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATEVALUE", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATEVALUE
		{
			get
			{
				return this._DATEVALUE;
			}
			set
			{
				this._DATEVALUE = value;
			}
		}
	}
}
