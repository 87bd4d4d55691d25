/*
 * Writes one master log record and two detail records into a fresh SQLite database, reads the
 * details back through a database view, then stores only the Ornek records that pass
 * data-annotation validation. LogDbContext maps the three entity types as tables and the view type
 * as a view. CreateDatabase must run before any save because it rebuilds the file, the tables and
 * the view.
 */
using System.ComponentModel.DataAnnotations;
using GalbeLor.LogManagement.Model.Entities;
using GalbeLor.LogManagement.Model.Enums;
using GalbeLor.LogManagement.Model.ViewModel;
using Microsoft.EntityFrameworkCore;

// The database file is the first command-line argument, or log.db in the working directory when
// none is given.
using var db = new LogDbContext(args.Length > 0 ? args[0] : "log.db");
db.CreateDatabase();

var groupKey = Guid.NewGuid();
var master = new LogMaster
{
    GroupKey = groupKey,
    ControllerName = "Fatura",
    ActionName = "Kaydet",
    TableName = "TblFatura",
    ProcessType = ((int)EGeneralIslemTip.SatisFaturasi).ToString()
};
// The master is saved on its own first so that its database-generated Id is set before the details
// copy it into MasterId.
db.Add(master);
db.SaveChanges();
db.AddRange(
    new LogMasterDetay { GroupKey = groupKey, MasterId = master.Id, MasterCreateDate = DateTime.Now, Message = "Fatura kaydedildi", ProcessType = (int)EGeneralIslemTip.SatisFaturasi },
    new LogMasterDetay { GroupKey = groupKey, MasterId = master.Id, MasterCreateDate = DateTime.Now, Message = "Not eklendi" });
db.SaveChanges();

foreach (var row in db.Set<VwLogManagementLogMasterInfo>().OrderBy(r => r.Id))
    Console.WriteLine($"{row.Id} master {row.MasterId} type {row.ProcessType?.ToString() ?? "-"}: {row.Message}");

foreach (var ornek in new[] { new Ornek { Kodu = "" }, new Ornek { Kodu = "ORN-1" } })
{
    var errors = new List<ValidationResult>();
    // Passing true checks every property; the empty Kodu fails, so only ORN-1 is stored.
    if (!Validator.TryValidateObject(ornek, new ValidationContext(ornek), errors, true))
    {
        Console.WriteLine($"Ornek rejected: {errors[0].ErrorMessage}");
        continue;
    }
    db.Add(ornek);
    db.SaveChanges();
    Console.WriteLine($"Ornek {ornek.Kodu} stored with Id {ornek.Id}");
}

public class LogDbContext(string path) : DbContext
{
    protected override void OnConfiguring(DbContextOptionsBuilder options) => options.UseSqlite($"Data Source={path}");

    protected override void OnModelCreating(ModelBuilder model)
    {
        model.Entity<LogMaster>();
        model.Entity<LogMasterDetay>();
        model.Entity<Ornek>();
        // Clearing the table name keeps EnsureCreated from building a table for this type, so
        // queries go to the view that CreateDatabase's script creates.
        model.Entity<VwLogManagementLogMasterInfo>().ToTable((string)null).ToView("VwLogManagementLogMasterInfo");
    }

    /// <summary>
    /// A fresh database: the tables from the entities, then the view from the script shipped with the library.
    /// </summary>
    public void CreateDatabase()
    {
        // Dropping first discards rows from earlier runs, and the view script can only run after
        // the tables it reads exist.
        Database.EnsureDeleted();
        Database.EnsureCreated();
        Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Sql", "VwLogManagementLogMasterInfo.sql")));
    }
}
