/*
 * Each web method opens its own data context through OpenDataContext inside a using block, makes
 * one call into it and returns what comes back, so a call shares nothing with other calls except
 * the configuration. Procedures that answer through output parameters get a local or ref variable
 * that is read after the call. List results are made concrete with ToList before the block ends,
 * because the query runs only when it is enumerated and the context is gone after the block. The
 * two folder methods read UNC paths from a table and then build a folder tree from the disk with
 * FolderTree.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Web.Services;

/// <summary>
/// The web service that the Outlook 2010 add-in calls: one web method a job, each over DataClassDataContext.
/// </summary>
[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class Service : WebService
{
    /// <summary>
    /// Opens the context on a connection made by the DbProviderFactory that wbMasterConnectionString names.
    /// </summary>
    static DataClassDataContext OpenDataContext()
    {
        // A name missing from the connectionStrings section gives null here, and reading settings
        // on the next line then throws.
        ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["wbMasterConnectionString"];
        // The configured ProviderName picks the factory, so the database client can be changed in
        // configuration alone; the connection is created but not opened here.
        DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
        connection.ConnectionString = settings.ConnectionString;
        return new DataClassDataContext(connection);
    }

    [WebMethod]
    public int? Outlook2010Login(string userName, string pW)
    {
        // Stays null if the procedure sets no id; the tests expect null for a wrong password or an
        // unknown user.
        int? uID = null;
        using (DataClassDataContext db = OpenDataContext())
            db.Outlook2010Login(userName, pW, ref uID);
        return uID;
    }

    [WebMethod]
    public string Outlook2010DialogTitle(int uID)
    {
        string dialogTitle = null;
        using (DataClassDataContext db = OpenDataContext())
            db.Outlook2010DialogTitle(uID, ref dialogTitle);
        return dialogTitle;
    }

    [WebMethod]
    public List<Outlook2010TreeViewRootResult> Outlook2010TreeViewRoot(int uID)
    {
        // ToList has to run inside the using block so that the rows are read before the context is
        // disposed.
        using (DataClassDataContext db = OpenDataContext())
            return db.Outlook2010TreeViewRoot(uID).ToList();
    }

    [WebMethod]
    public List<Outlook2010ResourceTreeViewResult> Outlook2010ResourceTreeView(int uID, bool inclJobs)
    {
        using (DataClassDataContext db = OpenDataContext())
            return db.Outlook2010ResourceTreeView(uID, inclJobs).ToList();
    }

    [WebMethod]
    public List<Data> Outlook2010TreeViewData(int uID, bool showClosedJobs)
    {
        // Nullable columns become plain ints, with null turned into 0; the root row's null
        // ParentId, for example, reaches the caller as 0. RootId and DescrText are copied as they
        // are.
        using (DataClassDataContext db = OpenDataContext())
            return db.Outlook2010TreeViewData(uID, showClosedJobs).Select(row => new Data
            {
                RootId = row.RootId,
                ItemId = row.ItemId ?? 0,
                ParentId = row.ParentId ?? 0,
                DataType = row.DataType ?? 0,
                DescrText = row.DescrText
            }).ToList();
    }

    [WebMethod]
    public List<Outlook2010TreeViewCustomerJobListResult> Outlook2010TreeViewCustomerJobList(int uID, int custId, bool includeClosedJobs)
    {
        using (DataClassDataContext db = OpenDataContext())
            return db.Outlook2010TreeViewCustomerJobList(uID, custId, includeClosedJobs).ToList();
    }

    [WebMethod]
    public List<Folder> JobFolders(int jobID)
    {
        // The first ToList runs the filter (matching JobID and ShowInApp true) in the database;
        // the Select after it runs in memory, because FolderTree reads the disk. Each matching row
        // gives one tree, and a UNC that does not exist makes GetDirectories throw.
        using (DataClassDataContext db = OpenDataContext())
            return db.JobFolderLists.Where(row => row.JobID == jobID && row.ShowInApp).ToList()
                .Select(row => FolderTree(new DirectoryInfo(row.UNC))).ToList();
    }

    [WebMethod]
    public List<Folder> ResourceFolders(int ressID)
    {
        // Works the same way as JobFolders, with ResFldPaths rows for the resource and their
        // ResFldUNC paths.
        using (DataClassDataContext db = OpenDataContext())
            return db.ResFldPaths.Where(row => row.RessID == ressID).ToList()
                .Select(row => FolderTree(new DirectoryInfo(row.ResFldUNC))).ToList();
    }

    /// <summary>
    /// The folder and, as its subFolder, the folders under it on disk, all the way down.
    /// </summary>
    static Folder FolderTree(DirectoryInfo directory)
    {
        // GetDirectories lists only the direct children, so the recursion reaches the whole
        // subtree; a/b/c under the root gives four nested Folders, each holding one child except
        // the last.
        Folder folder = new Folder { fullname = directory.FullName, name = directory.Name };
        foreach (DirectoryInfo subDirectory in directory.GetDirectories())
            folder.subFolder.Add(FolderTree(subDirectory));
        return folder;
    }

    [WebMethod]
    public void Outlook2010GetFileUNC(int? uID, int? resourceId, int? jobId, ref string subjectText, int? fileFormatType, string subFolder, ref string filename, ref string fileUNC, ref bool? fileAlreadyExist, ref string fileAlreadyExistResourceName)
    {
        // The ref values go into the procedure and come back changed to the caller: the cleaned
        // subject, the file name, the target UNC and whether the file is already filed and under
        // which resource.
        using (DataClassDataContext db = OpenDataContext())
            db.Outlook2010GetFileUNC(uID, resourceId, jobId, ref subjectText, fileFormatType, subFolder, ref filename, ref fileUNC, ref fileAlreadyExist, ref fileAlreadyExistResourceName);
    }

    [WebMethod]
    public int? Outlook2010SaveEmailRecordToDatabase(int? uID, int? resourceId, int? jobId, string fromEmail, string fromEmailName, string toEmail, string ccEmail, string emailDate, DateTime? recievedDate, string subjectText, string bodyPlainText, string bodyRichText, int? attachmentNumber, int? importens, int? jobFolderId, string filename, string subFolder, string fileUNC, int? fileFormatType, int? customerPortalCategory, int? fileSize)
    {
        // Gets the id of the new email record, which the procedure sets as an output parameter.
        int? emailId = null;
        using (DataClassDataContext db = OpenDataContext())
            db.Outlook2010SaveEmailRecordToDatabase(uID, resourceId, jobId, fromEmail, fromEmailName, toEmail, ccEmail, emailDate, recievedDate, subjectText, bodyPlainText, bodyRichText, attachmentNumber, importens, jobFolderId, filename, subFolder, fileUNC, fileFormatType, customerPortalCategory, fileSize, ref emailId);
        return emailId;
    }
}
