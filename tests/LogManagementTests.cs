/*
 * xUnit tests for the log model. They cover a naming rule on the enum, storing records and reading
 * them back through the view, and the Kodu rules, which are checked by the validator and again by
 * the database. NewDatabase gives each database test its own SQLite file.
 */
using System.ComponentModel.DataAnnotations;
using GalbeLor.LogManagement.Model.Entities;
using GalbeLor.LogManagement.Model.Enums;
using GalbeLor.LogManagement.Model.ViewModel;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace GalbeLor.LogManagement.Model.Tests;

public class LogManagementTests
{
    private static LogDbContext NewDatabase()
    {
        // A new file name on every call means no test sees rows written by another.
        var db = new LogDbContext(Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid()}.db"));
        db.CreateDatabase();
        return db;
    }

    [Fact]
    public void EveryBazKindIsItsKindPlusTen()
    {
        // Each member named Baz plus a base name must sit exactly ten above that base member, so a
        // BazX must equal X + 10. Enum.Parse throws when no base member exists, which also fails
        // the test.
        var bazKinds = Enum.GetValues<EGeneralIslemTip>().Where(k => k.ToString().StartsWith("Baz")).ToList();
        Assert.NotEmpty(bazKinds);
        foreach (var baz in bazKinds)
            Assert.Equal((int)Enum.Parse<EGeneralIslemTip>(baz.ToString()[3..]) + 10, (int)baz);
    }

    [Fact]
    public void MasterAndDetailsAreStoredAndReadThroughTheView()
    {
        using var db = NewDatabase();
        var groupKey = Guid.NewGuid();
        var master = new LogMaster { GroupKey = groupKey, ProcessType = ((int)EGeneralIslemTip.SatisFaturasi).ToString() };
        db.Add(master);
        db.SaveChanges();
        db.AddRange(
            new LogMasterDetay { GroupKey = groupKey, MasterId = master.Id, Message = "a", ProcessType = 1 },
            new LogMasterDetay { GroupKey = groupKey, MasterId = master.Id, Message = "b" },
            new LogMasterDetay { GroupKey = Guid.NewGuid(), MasterId = master.Id, Message = "no master", ProcessType = 2 });
        db.SaveChanges();
        // Clearing the tracker makes the reads below return values from the database rather than
        // the tracked instances.
        db.ChangeTracker.Clear();

        var rows = db.Set<VwLogManagementLogMasterInfo>().OrderBy(r => r.Message).ToList();
        Assert.Equal(new[] { "a", "b" }, rows.Select(r => r.Message));
        Assert.All(rows, r => Assert.Equal(master.Id, r.MasterId));
        Assert.Equal(new int?[] { 1, null }, rows.Select(r => r.ProcessType));
        var stored = db.Set<LogMaster>().Single();
        Assert.False(stored.IsProcessed);
        Assert.Equal("1", stored.ProcessType);
    }

    [Fact]
    public void OrnekKoduIsRequiredAndAtMostFiftyCharacters()
    {
        foreach (var kodu in new[] { null, "", new string('x', 51) })
        {
            var invalid = new Ornek { Kodu = kodu };
            Assert.False(Validator.TryValidateObject(invalid, new ValidationContext(invalid), null, true));
        }
        var ornek = new Ornek { Kodu = new string('x', 50) };
        Assert.True(Validator.TryValidateObject(ornek, new ValidationContext(ornek), null, true));

        using var db = NewDatabase();
        db.Add(ornek);
        db.SaveChanges();
        db.ChangeTracker.Clear();
        Assert.Equal(ornek.Kodu, db.Set<Ornek>().Single(o => o.Id == ornek.Id).Kodu);

        db.Add(new Ornek());
        // EF Core does not run data-annotation validation on save, so this throw is expected from
        // the database rejecting the missing Kodu.
        Assert.Throws<DbUpdateException>(() => db.SaveChanges());
    }
}
