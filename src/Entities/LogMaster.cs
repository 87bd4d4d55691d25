using Telvenor.Model;
using Telvenor.Model.General;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.LogManagement.Model.Entities;

/// <summary>
///     Log Management - Log İşlemleri
///     HTTP alanındaki istek __Master Log
///     Entity
/// </summary>
[Table("TblLogManagementLogMaster")]
public class LogMaster : ModelBase
{
    /// <summary>
    ///     Log Detay Key
    /// </summary>
    public Guid? GroupKey { get; set; }

    /// <summary>
    ///     Tüm Log Kayıtları Küme Key'i
    /// </summary>
    public Guid? RangeKey { get; set; }

    /// <summary>
    ///     Sql (1-2)
    /// </summary>
    public string Sql { get; set; }

    /// <summary>
    ///     Controller Adı
    /// </summary>
    public string ControllerName { get; set; }

    /// <summary>
    ///     Action Adı
    /// </summary>
    public string ActionName { get; set; }

    /// <summary>
    ///     Ip Adresi
    /// </summary>
    public string IpAddress { get; set; }

    /// <summary>
    ///     Session Id
    /// </summary>
    public string SessionId { get; set; }

    /// <summary>
    ///     Url (Referrer)
    /// </summary>
    public string UrlReferrer { get; set; }

    /// <summary>
    ///     Son Değer [EL->VT] (1-3)
    /// </summary>
    public string LastValue { get; set; }

    /// <summary>
    ///     Önceki Değer [VT->EL] (1-3)
    /// </summary>
    public string PreviouslyValue { get; set; }

    /// <summary>
    ///     İşlem Yapılmak İstenen Db/Entity Adı (1-4)
    /// </summary>
    public string TableName { get; set; }

    /// <summary>
    ///     Hangi liste kayıt etablosu
    /// </summary>
    public long? ProcessId { get; set; }

    /// <summary>
    ///     Log Master Id
    /// </summary>
    public long? MasterId { get; set; }

    /// <summary>
    ///     Model Makine Eindeki Adı
    /// </summary>
    public string ModelName { get; set; }

    /// <summary>
    ///     İşlem Tipi
    /// </summary>
    public string ProcessType { get; set; }

    /// <summary>
    ///     Yapılan HTTP isteği __.cshtml
    /// </summary>
    public string Query { get; set; }

    /// <summary>
    ///     Request.QueryString __YA DA Post grilen veriler
    /// </summary>
    public string QueryString { get; set; }

    /// <summary>
    ///     Sayfanın Adı
    /// </summary>
    public string Path { get; set; }

    /// <summary>
    ///     İşlem Yapıldı mı?
    /// </summary>
    [DefaultValue(false)]
    public bool IsProcessed { get; set; } = false;
}
