/*
 * xUnit creates a new ServiceTests for each test, so the constructor inserts a fresh user,
 * resources and jobs every time. A GUID user name and the returned ids keep each test to its own
 * rows in the shared database, and no rows are deleted afterwards. Each test calls the web methods
 * directly and checks the results against the ids it inserted. The folder tests also create real
 * directories under the temp path and read them back through the service.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using MySqlConnector;
using Xunit;

/// <summary>
/// Calls the service in-process against the wbMaster stand-in (stubs/), with rows that each test puts in:
/// a user with a root resource, a customer under it, and an open and a closed job of that customer.
/// </summary>
public class ServiceTests
{
    readonly Service service = new Service();
    /// <summary>
    /// A new GUID for each run keeps the login from matching a user left over from an earlier run.
    /// </summary>
    readonly string userName = Guid.NewGuid().ToString();
    readonly int uID, rootId, custId, openJobId, closedJobId;

    public ServiceTests()
    {
        // Values go in the table's column order; the leading null is the auto-increment id, which
        // Insert hands back as uID.
        uID = Insert("Users", null, userName, "Secret", "Title of " + userName);
        // The root resource has a null parent, and the customer below it gets rootId as its
        // parent.
        rootId = Insert("Resources", null, uID, null, "Customers");
        custId = Insert("Resources", null, uID, rootId, "Contoso");
        // Status 1 is the open job and 2 the closed one, as the closed-job tests below expect.
        openJobId = Insert("Jobs", null, custId, "Open job", 1, "Mail");
        closedJobId = Insert("Jobs", null, custId, "Closed job", 2, null);
    }

    /// <summary>
    /// Puts one row into a table of the stand-in and gives back its new id.
    /// </summary>
    static int Insert(string table, params object[] values)
    {
        string connectionString = ConfigurationManager.ConnectionStrings["wbMasterConnectionString"].ConnectionString;
        using (MySqlConnection connection = new MySqlConnection(connectionString))
        using (MySqlCommand command = new MySqlCommand("INSERT INTO " + table + " VALUES (" + string.Join(", ", values.Select((value, i) => "@" + i)) + ")", connection))
        {
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@" + i, values[i]);
            connection.Open();
            command.ExecuteNonQuery();
            // LastInsertedId is a long and is cast to int; callers that insert into JobFolderList
            // or ResFldPath ignore the result.
            return (int)command.LastInsertedId;
        }
    }

    /// <summary>
    /// A new folder with a, a/b and a/b/c under it.
    /// </summary>
    static string FolderOnDisk()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        // CreateDirectory also makes every missing level, so the folder, a and b each end up with
        // exactly one subfolder.
        Directory.CreateDirectory(Path.Combine(path, "a", "b", "c"));
        return path;
    }

    [Fact]
    public void LoginGivesTheUIDOnlyForTheRightPassword()
    {
        Assert.Equal(uID, service.Outlook2010Login(userName, "Secret"));
        // The password check is case-sensitive: "secret" does not match "Secret".
        Assert.Null(service.Outlook2010Login(userName, "secret"));
        Assert.Null(service.Outlook2010Login(userName + "x", "Secret"));
    }

    [Fact]
    public void DialogTitleIsTheUsers()
    {
        Assert.Equal("Title of " + userName, service.Outlook2010DialogTitle(uID));
    }

    [Fact]
    public void TreeViewRootGivesTheRootResources()
    {
        var root = Assert.Single(service.Outlook2010TreeViewRoot(uID));
        // For a root resource, RootId and ResouceId are both its own id and ParentId is null.
        Assert.Equal(new object[] { rootId, rootId, null, "Customers" }, new object[] { root.RootId, root.ResouceId, root.ParentId, root.DescrText });
    }

    [Fact]
    public void ResourceTreeViewHasJobsOnlyWhenAsked()
    {
        Assert.Equal(new[] { "Customers", "Contoso" }, service.Outlook2010ResourceTreeView(uID, false).Select(row => row.DescrText));
        var rows = service.Outlook2010ResourceTreeView(uID, true);
        Assert.Equal(new[] { "Customers", "Contoso", "Open job", "Closed job" }, rows.Select(row => row.DescrText));
        // rows[2] is "Open job", so a job row hangs under its customer.
        Assert.Equal(custId, rows[2].ParentId);
    }

    [Fact]
    public void TreeViewDataHasPlainIdsAndClosedJobsOnlyWhenAsked()
    {
        var rows = service.Outlook2010TreeViewData(uID, false);
        // Without closed jobs there are three rows: root, customer and open job. The root's null
        // parent comes back as 0, and DataType is 1 for resources and 2 for jobs.
        Assert.Equal(new[] { rootId, custId, openJobId }, rows.Select(row => row.ItemId));
        Assert.Equal(new[] { 0, rootId, custId }, rows.Select(row => row.ParentId));
        Assert.Equal(new[] { 1, 1, 2 }, rows.Select(row => row.DataType));
        Assert.All(rows, row => Assert.Equal(rootId, row.RootId));
        // When closed jobs are included, the closed job comes last.
        Assert.Equal(closedJobId, service.Outlook2010TreeViewData(uID, true).Last().ItemId);
    }

    [Fact]
    public void CustomerJobListHasClosedJobsOnlyWhenAsked()
    {
        var job = Assert.Single(service.Outlook2010TreeViewCustomerJobList(uID, custId, false));
        // JobStatusID is a short, so the expected value must be (short)1 for the object arrays to
        // compare equal.
        Assert.Equal(new object[] { openJobId, "Open job", (short)1, "Mail" }, new object[] { job.JobID, job.JobText, job.JobStatusID, job.SubFolder });
        Assert.Equal(new[] { openJobId, closedJobId }, service.Outlook2010TreeViewCustomerJobList(uID, custId, true).Select(row => row.JobID));
    }

    [Fact]
    public void JobFoldersAreTheShownFoldersAllTheWayDown()
    {
        string path = FolderOnDisk();
        Insert("JobFolderList", openJobId, null, true, "Shown", null, path, null, true);
        // This row differs in its flags and points at a second folder; Assert.Single shows that
        // JobFolders leaves it out.
        Insert("JobFolderList", openJobId, null, false, "Hidden", null, FolderOnDisk(), null, false);
        Folder folder = Assert.Single(service.JobFolders(openJobId));
        Assert.Equal(path, folder.fullname);
        // Walks down the a, b, c chain and expects exactly one child at each level.
        foreach (string name in new[] { "a", "b", "c" })
        {
            folder = Assert.Single(folder.subFolder);
            Assert.Equal(name, folder.name);
        }
        Assert.Equal(Path.Combine(path, "a", "b", "c"), folder.fullname);
        Assert.Empty(folder.subFolder);
    }

    [Fact]
    public void ResourceFoldersAreTheResourcesFolders()
    {
        string path = FolderOnDisk();
        Insert("ResFldPath", custId, "Contoso", path, path);
        Folder folder = Assert.Single(service.ResourceFolders(custId));
        // The tree's root name is the last segment of the path, here the GUID folder name.
        Assert.Equal(Path.GetFileName(path), folder.name);
        Assert.Equal("a", Assert.Single(folder.subFolder).name);
    }

    [Fact]
    public void GetFileUNCFilesInTheJobsPrimaryFolderElseTheResources()
    {
        Insert("JobFolderList", openJobId, null, false, "Other", null, @"\\srv\other", null, true);
        // The job gets a second folder with the third value true, inserted after the other one;
        // the expected UNC below shows that this row is the one chosen.
        Insert("JobFolderList", openJobId, null, true, "Primary", null, @"\\srv\jobs\" + openJobId, null, true);
        Insert("ResFldPath", custId, "Contoso", null, @"\\srv\contoso");
        string subjectText = " Re: plans? ", filename = null, fileUNC = null, fileAlreadyExistResourceName = null;
        bool? fileAlreadyExist = null;
        service.Outlook2010GetFileUNC(uID, custId, openJobId, ref subjectText, 1, "Mail", ref filename, ref fileUNC, ref fileAlreadyExist, ref fileAlreadyExistResourceName);
        // " Re: plans? " is trimmed and ':' and '?' become '_', giving "Re_ plans_"; format 1 adds
        // ".msg"; the UNC is the chosen job folder plus the "Mail" subfolder; nothing of that name
        // is filed yet.
        Assert.Equal(new object[] { "Re_ plans_", "Re_ plans_.msg", @"\\srv\jobs\" + openJobId + @"\Mail", false, null },
            new object[] { subjectText, filename, fileUNC, fileAlreadyExist, fileAlreadyExistResourceName });
        subjectText = "Plans";
        // With no job, the resource's folder is used; format 2 gives ".eml", and the empty
        // subfolder adds nothing to the UNC.
        service.Outlook2010GetFileUNC(uID, custId, null, ref subjectText, 2, "", ref filename, ref fileUNC, ref fileAlreadyExist, ref fileAlreadyExistResourceName);
        Assert.Equal(new[] { "Plans.eml", @"\\srv\contoso" }, new[] { filename, fileUNC });
    }

    [Fact]
    public void ARecordedEmailIsThenReportedAsFiled()
    {
        // A GUID in the UNC keeps the later already-filed check limited to the record this test
        // saves.
        string fileUNC = @"\\srv\jobs\" + Guid.NewGuid(), subjectText = "Plans", filename = null, fileAlreadyExistResourceName = null;
        int? emailId = service.Outlook2010SaveEmailRecordToDatabase(uID, custId, openJobId, "ann@example.com", "Ann", "bob@example.com", null, "Mon, 7 Dec 2026", new DateTime(2026, 12, 7), subjectText, "Body", null, 0, 1, null, "Plans.msg", null, fileUNC, 1, null, 1234);
        Assert.True(emailId > 0);
        // The resource's folder is set to the same UNC, so the lookup without a job lands where
        // Plans.msg was recorded.
        Insert("ResFldPath", custId, "Contoso", null, fileUNC);
        bool? fileAlreadyExist = null;
        service.Outlook2010GetFileUNC(uID, custId, null, ref subjectText, 1, null, ref filename, ref fileUNC, ref fileAlreadyExist, ref fileAlreadyExistResourceName);
        Assert.Equal(new object[] { true, "Contoso" }, new object[] { fileAlreadyExist, fileAlreadyExistResourceName });
        // A second save with most fields null still gets a new, larger id.
        Assert.True(service.Outlook2010SaveEmailRecordToDatabase(uID, custId, null, null, null, null, null, null, null, "Again", null, null, null, null, null, "Again.msg", null, fileUNC, 1, null, null) > emailId);
    }
}
