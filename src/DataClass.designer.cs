#pragma warning disable 1591

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Linq.Expressions;
using System;

[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
public partial class DataClassDataContext : System.Data.Linq.DataContext
{
	
	private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
	
	public DataClassDataContext() : 
			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["wbMasterConnectionString"].ConnectionString, mappingSource)
	{
	}
	
	public DataClassDataContext(string connection) : 
			base(connection, mappingSource)
	{
	}
	
	public DataClassDataContext(System.Data.IDbConnection connection) : 
			base(connection, mappingSource)
	{
	}
	
	public DataClassDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
			base(connection, mappingSource)
	{
	}
	
	public DataClassDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
			base(connection, mappingSource)
	{
	}
	
	public System.Data.Linq.Table<JobFolderList> JobFolderLists
	{
		get
		{
			return this.GetTable<JobFolderList>();
		}
	}
	
	public System.Data.Linq.Table<ResFldPath> ResFldPaths
	{
		get
		{
			return this.GetTable<ResFldPath>();
		}
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010DialogTitle")]
	public int Outlook2010DialogTitle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DialogTitle", DbType="NVarChar(255)")] ref string dialogTitle)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, dialogTitle);
		dialogTitle = ((string)(result.GetParameterValue(1)));
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010TreeViewRoot")]
	public ISingleResult<Outlook2010TreeViewRootResult> Outlook2010TreeViewRoot([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
		return ((ISingleResult<Outlook2010TreeViewRootResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010GetFileUNC")]
	public int Outlook2010GetFileUNC([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubjectText", DbType="NVarChar(255)")] ref string subjectText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileFormatType", DbType="Int")] System.Nullable<int> fileFormatType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubFolder", DbType="VarChar(255)")] string subFolder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Filename", DbType="VarChar(255)")] ref string filename, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileUNC", DbType="VarChar(1000)")] ref string fileUNC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileAlreadyExist", DbType="Bit")] ref System.Nullable<bool> fileAlreadyExist, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileAlreadyExistResourceName", DbType="NVarChar(250)")] ref string fileAlreadyExistResourceName)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, jobId, subjectText, fileFormatType, subFolder, filename, fileUNC, fileAlreadyExist, fileAlreadyExistResourceName);
		subjectText = ((string)(result.GetParameterValue(3)));
		filename = ((string)(result.GetParameterValue(6)));
		fileUNC = ((string)(result.GetParameterValue(7)));
		fileAlreadyExist = ((System.Nullable<bool>)(result.GetParameterValue(8)));
		fileAlreadyExistResourceName = ((string)(result.GetParameterValue(9)));
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010Login")]
	public int Outlook2010Login([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="NVarChar(255)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PW", DbType="NVarChar(255)")] string pW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] ref System.Nullable<int> uID)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, pW, uID);
		uID = ((System.Nullable<int>)(result.GetParameterValue(2)));
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010ResourceTreeView")]
	public ISingleResult<Outlook2010ResourceTreeViewResult> Outlook2010ResourceTreeView([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InclJobs", DbType="Bit")] System.Nullable<bool> inclJobs)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, inclJobs);
		return ((ISingleResult<Outlook2010ResourceTreeViewResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010SaveEmailRecordToDatabase")]
	public int Outlook2010SaveEmailRecordToDatabase([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEmail", DbType="NVarChar(MAX)")] string fromEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEmailName", DbType="NVarChar(MAX)")] string fromEmailName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEmail", DbType="NVarChar(MAX)")] string toEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CcEmail", DbType="NVarChar(MAX)")] string ccEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailDate", DbType="NVarChar(MAX)")] string emailDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecievedDate", DbType="DateTime")] System.Nullable<System.DateTime> recievedDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubjectText", DbType="NVarChar(MAX)")] string subjectText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BodyPlainText", DbType="NVarChar(MAX)")] string bodyPlainText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BodyRichText", DbType="NVarChar(MAX)")] string bodyRichText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AttachmentNumber", DbType="Int")] System.Nullable<int> attachmentNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Importens", DbType="Int")] System.Nullable<int> importens, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobFolderId", DbType="Int")] System.Nullable<int> jobFolderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Filename", DbType="VarChar(255)")] string filename, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubFolder", DbType="VarChar(255)")] string subFolder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileUNC", DbType="VarChar(1000)")] string fileUNC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileFormatType", DbType="Int")] System.Nullable<int> fileFormatType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerPortalCategory", DbType="Int")] System.Nullable<int> customerPortalCategory, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileSize", DbType="Int")] System.Nullable<int> fileSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailId", DbType="Int")] ref System.Nullable<int> emailId)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, jobId, fromEmail, fromEmailName, toEmail, ccEmail, emailDate, recievedDate, subjectText, bodyPlainText, bodyRichText, attachmentNumber, importens, jobFolderId, filename, subFolder, fileUNC, fileFormatType, customerPortalCategory, fileSize, emailId);
		emailId = ((System.Nullable<int>)(result.GetParameterValue(21)));
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010TreeViewCustomerJobList")]
	public ISingleResult<Outlook2010TreeViewCustomerJobListResult> Outlook2010TreeViewCustomerJobList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeClosedJobs", DbType="Bit")] System.Nullable<bool> includeClosedJobs)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, custId, includeClosedJobs);
		return ((ISingleResult<Outlook2010TreeViewCustomerJobListResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010TreeViewData")]
	public ISingleResult<Outlook2010TreeViewDataResult> Outlook2010TreeViewData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowClosedJobs", DbType="Bit")] System.Nullable<bool> showClosedJobs)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, showClosedJobs);
		return ((ISingleResult<Outlook2010TreeViewDataResult>)(result.ReturnValue));
	}
}

[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFolderList")]
public partial class JobFolderList
{
	
	private int _JobID;
	
	private int _JobFolderId;
	
	private bool _IsPrimary;
	
	private string _Title;
	
	private string _Path;
	
	private string _UNC;
	
	private string _JobSubFolderStructurePath;
	
	private bool _ShowInApp;
	
	public JobFolderList()
	{
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
	public int JobID
	{
		get
		{
			return this._JobID;
		}
		set
		{
			if ((this._JobID != value))
			{
				this._JobID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFolderId", DbType="Int NOT NULL")]
	public int JobFolderId
	{
		get
		{
			return this._JobFolderId;
		}
		set
		{
			if ((this._JobFolderId != value))
			{
				this._JobFolderId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit NOT NULL")]
	public bool IsPrimary
	{
		get
		{
			return this._IsPrimary;
		}
		set
		{
			if ((this._IsPrimary != value))
			{
				this._IsPrimary = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
	public string Title
	{
		get
		{
			return this._Title;
		}
		set
		{
			if ((this._Title != value))
			{
				this._Title = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Path", DbType="VarChar(1000)")]
	public string Path
	{
		get
		{
			return this._Path;
		}
		set
		{
			if ((this._Path != value))
			{
				this._Path = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNC", DbType="VarChar(1000)")]
	public string UNC
	{
		get
		{
			return this._UNC;
		}
		set
		{
			if ((this._UNC != value))
			{
				this._UNC = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobSubFolderStructurePath", DbType="VarChar(500)")]
	public string JobSubFolderStructurePath
	{
		get
		{
			return this._JobSubFolderStructurePath;
		}
		set
		{
			if ((this._JobSubFolderStructurePath != value))
			{
				this._JobSubFolderStructurePath = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowInApp", DbType="Bit NOT NULL")]
	public bool ShowInApp
	{
		get
		{
			return this._ShowInApp;
		}
		set
		{
			if ((this._ShowInApp != value))
			{
				this._ShowInApp = value;
			}
		}
	}
}

[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResFldPath")]
public partial class ResFldPath
{
	
	private int _RessID;
	
	private string _ResFld;
	
	private string _ResFldUNX;
	
	private string _ResFldUNC;
	
	public ResFldPath()
	{
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
	public int RessID
	{
		get
		{
			return this._RessID;
		}
		set
		{
			if ((this._RessID != value))
			{
				this._RessID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResFld", DbType="VarChar(MAX)")]
	public string ResFld
	{
		get
		{
			return this._ResFld;
		}
		set
		{
			if ((this._ResFld != value))
			{
				this._ResFld = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResFldUNX", DbType="VarChar(MAX)")]
	public string ResFldUNX
	{
		get
		{
			return this._ResFldUNX;
		}
		set
		{
			if ((this._ResFldUNX != value))
			{
				this._ResFldUNX = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResFldUNC", DbType="VarChar(MAX)")]
	public string ResFldUNC
	{
		get
		{
			return this._ResFldUNC;
		}
		set
		{
			if ((this._ResFldUNC != value))
			{
				this._ResFldUNC = value;
			}
		}
	}
}

public partial class Outlook2010TreeViewRootResult
{
	
	private int _RootId;
	
	private System.Nullable<int> _ResouceId;
	
	private System.Nullable<int> _ParentId;
	
	private string _DescrText;
	
	public Outlook2010TreeViewRootResult()
	{
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootId", DbType="Int NOT NULL")]
	public int RootId
	{
		get
		{
			return this._RootId;
		}
		set
		{
			if ((this._RootId != value))
			{
				this._RootId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResouceId", DbType="Int")]
	public System.Nullable<int> ResouceId
	{
		get
		{
			return this._ResouceId;
		}
		set
		{
			if ((this._ResouceId != value))
			{
				this._ResouceId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int")]
	public System.Nullable<int> ParentId
	{
		get
		{
			return this._ParentId;
		}
		set
		{
			if ((this._ParentId != value))
			{
				this._ParentId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrText", DbType="NVarChar(300)")]
	public string DescrText
	{
		get
		{
			return this._DescrText;
		}
		set
		{
			if ((this._DescrText != value))
			{
				this._DescrText = value;
			}
		}
	}
}

public partial class Outlook2010ResourceTreeViewResult
{
	
	private int _RootId;
	
	private System.Nullable<int> _ResouceId;
	
	private System.Nullable<int> _ParentId;
	
	private string _DescrText;
	
	public Outlook2010ResourceTreeViewResult()
	{
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootId", DbType="Int NOT NULL")]
	public int RootId
	{
		get
		{
			return this._RootId;
		}
		set
		{
			if ((this._RootId != value))
			{
				this._RootId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResouceId", DbType="Int")]
	public System.Nullable<int> ResouceId
	{
		get
		{
			return this._ResouceId;
		}
		set
		{
			if ((this._ResouceId != value))
			{
				this._ResouceId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int")]
	public System.Nullable<int> ParentId
	{
		get
		{
			return this._ParentId;
		}
		set
		{
			if ((this._ParentId != value))
			{
				this._ParentId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrText", DbType="NVarChar(1000)")]
	public string DescrText
	{
		get
		{
			return this._DescrText;
		}
		set
		{
			if ((this._DescrText != value))
			{
				this._DescrText = value;
			}
		}
	}
}

public partial class Outlook2010TreeViewCustomerJobListResult
{
	
	private int _JobID;
	
	private string _JobText;
	
	private short _JobStatusID;
	
	private string _SubFolder;
	
	public Outlook2010TreeViewCustomerJobListResult()
	{
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
	public int JobID
	{
		get
		{
			return this._JobID;
		}
		set
		{
			if ((this._JobID != value))
			{
				this._JobID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(280)")]
	public string JobText
	{
		get
		{
			return this._JobText;
		}
		set
		{
			if ((this._JobText != value))
			{
				this._JobText = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="SmallInt NOT NULL")]
	public short JobStatusID
	{
		get
		{
			return this._JobStatusID;
		}
		set
		{
			if ((this._JobStatusID != value))
			{
				this._JobStatusID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubFolder", DbType="NVarChar(500)")]
	public string SubFolder
	{
		get
		{
			return this._SubFolder;
		}
		set
		{
			if ((this._SubFolder != value))
			{
				this._SubFolder = value;
			}
		}
	}
}

public partial class Outlook2010TreeViewDataResult
{
	
	private int _RootId;
	
	private System.Nullable<int> _ItemId;
	
	private System.Nullable<int> _ParentId;
	
	private string _DescrText;
	
	private System.Nullable<int> _DataType;
	
	public Outlook2010TreeViewDataResult()
	{
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootId", DbType="Int NOT NULL")]
	public int RootId
	{
		get
		{
			return this._RootId;
		}
		set
		{
			if ((this._RootId != value))
			{
				this._RootId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", DbType="Int")]
	public System.Nullable<int> ItemId
	{
		get
		{
			return this._ItemId;
		}
		set
		{
			if ((this._ItemId != value))
			{
				this._ItemId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int")]
	public System.Nullable<int> ParentId
	{
		get
		{
			return this._ParentId;
		}
		set
		{
			if ((this._ParentId != value))
			{
				this._ParentId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrText", DbType="NVarChar(300)")]
	public string DescrText
	{
		get
		{
			return this._DescrText;
		}
		set
		{
			if ((this._DescrText != value))
			{
				this._DescrText = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="Int")]
	public System.Nullable<int> DataType
	{
		get
		{
			return this._DataType;
		}
		set
		{
			if ((this._DataType != value))
			{
				this._DataType = value;
			}
		}
	}
}
#pragma warning restore 1591
