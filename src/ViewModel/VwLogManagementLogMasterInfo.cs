using Telvenor.Model;
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.LogManagement.Model.ViewModel;

/// <summary>
///     Log Management - Log İşlem Kayıtları (Master + Detay)
///     ViewModel
/// </summary>
[Table(name: "VwLogManagementLogMasterInfo")]
public class VwLogManagementLogMasterInfo : ModelBase
{
    //Detay
    public string Message { get; set; }
    /// <summary>
    /// Detail fields come from the detail record; the rest repeat master values so one row needs no
    /// join.
    /// </summary>
    public string MessageKeyValues { get; set; }

    //Master
    public long MasterId { get; set; }
    public DateTime MasterCreateDate { get; set; }
    /// <summary>
    /// Typed int? here, while LogMaster.ProcessType is a string, so the values must parse as numbers
    /// to match.
    /// </summary>
    public int? ProcessType { get; set; }
    public long? ProcessId { get; set; }
    public long? ProcessMasterId { get; set; }
    public string ProcessUser { get; set; }
    public string LastValue { get; set; }
    public Guid GroupKey { get; set; }
}
