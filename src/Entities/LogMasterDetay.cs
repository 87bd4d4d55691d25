using Telvenor.Model;
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.LogManagement.Model.Entities;

/// <summary>
///     Log Management - Log Detay Nesnesi
///     Servisler/Kuey (Indexl.. Id) üzerindeki hareketleri Tutar
///     Entity
/// </summary>
[Table("TblLogManagementLogMasterDetay")]
public class LogMasterDetay : ModelBase
{
    /// <summary>
    /// Joins this detail to its master row; all details of one request share the key.
    /// </summary>
    public Guid GroupKey { get; set; }

    public string Message { get; set; }

    public string MessageKeyValues { get; set; }

    public long MasterId { get; set; }

    public DateTime MasterCreateDate { get; set; }

    /// <summary>
    /// Nullable like the view's ProcessType: a detail may have no process type.
    /// </summary>
    public int? ProcessType { get; set; }

    public long? ProcessId { get; set; }

    public long? ProcessMasterId { get; set; }

    public string ProcessUser { get; set; }

    public string LastValue { get; set; }
}
