/*
 * Describes a stock row for validation and database mapping: attributes make the code and name
 * mandatory, cap string lengths, and mark a row-version column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenviLin.Class
{
    public class StockList
    {
        public int ID { get; set; }
        public int? pin { get; set; }

        public int konum { get; set; }
        public int? isaret { get; set; }
        public Guid? toplu_islem_UQ { get; set; }
        public int? imgidx { get; set; }
        public short IOdurum { get; set; }
        public int? IDpazaryeri { get; set; }
        public string pazaryeriadi { get; set; }
        /// <summary>
        /// Required rejects null, empty or whitespace values; StringLength fails validation above
        /// 20 characters here and above 50 on the name.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string stokkod { get; set; }
        [Required]
        [StringLength(50)]
        public string stokadi { get; set; }
        /// <summary>
        /// Optional counterparts, limited like the mandatory fields but with no Required check.
        /// </summary>
        [StringLength(20)]
        public string Es_stokkod { get; set; }
        [StringLength(50)]
        public string Es_stokadi { get; set; }
        public decimal? kdvoran { get; set; }
        public Guid kayitdamga { get; set; }
        /// <summary>
        /// Timestamp marks this byte array as a concurrency token, so an ORM that honours it
        /// rejects updates made from a stale copy.
        /// </summary>
        [Column(TypeName = "timestamp")]
        [MaxLength(8)]
        [Timestamp]
        public byte[] tarihdamga { get; set; }
        public Guid? baglidamga { get; set; }
        public int? IDtranskayit { get; set; }
        public int? priority { get; set; }
        public int? firmnmbr { get; set; }
        public int? firmyear { get; set; }
        [StringLength(20)]
        public string firstuser { get; set; }
        public DateTime? firstdate { get; set; }
        [StringLength(20)]
        public string edituser { get; set; }
        public DateTime? editdate { get; set; }
        public int Edit { get; set; }
    }
}
