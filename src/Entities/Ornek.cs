/*
 * Declares an entity mapped to table TblOrnek that adds one required code string to ModelBase.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.LogManagement.Model.Entities;

[Table("TblOrnek")]
public class Ornek : ModelBase
{
    /// <summary>
    /// Validation rejects a null or empty code, or one longer than 50 characters.
    /// </summary>
    [Required]
    [StringLength(50)]
    public string Kodu { get; set; }
}
