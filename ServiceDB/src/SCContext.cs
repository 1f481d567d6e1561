using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Configuration;
using Microsoft.EntityFrameworkCore;

namespace ServiceDB
{
    /// <summary>
    /// The program's database: one shared context (Program.sc) that every form reads and saves
    /// through. The connection string "SCContext" comes from ServiceDB.exe.config.
    /// </summary>
    public class SCContext : DbContext
    {
        public DbSet<orders> Orders { get; set; }
        public DbSet<devtypes> DevTypes { get; set; }
        public DbSet<brands> Brands { get; set; }
        public DbSet<brandtypes> Brandtypes { get; set; }
        public DbSet<models> Models { get; set; }
        public DbSet<accesories> Accesories { get; set; }
        public DbSet<faults> Faults { get; set; }
        public DbSet<treestruct> Treestruct { get; set; }
        public DbSet<price> Price { get; set; }
        public DbSet<ordprices> Ordprs { get; set; }
        public DbSet<warranty> Warranty { get; set; }
        public DbSet<referer> Referer { get; set; }
        public DbSet<users> Users { get; set; }

        /// <summary>
        /// Read once: under Mono, System.Web's first use (FormSettings' URL encoding) can replace
        /// the configuration that ConfigurationManager reads afterwards.
        /// </summary>
        static readonly string connectionString = ConfigurationManager.ConnectionStrings["SCContext"].ConnectionString;

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The forms query the database inside a foreach over another query, while Npgsql
            // allows one open reader per connection. The retrying execution strategy makes
            // EF Core buffer each result, so those nested loops work.
            optionsBuilder.UseNpgsql(connectionString, o => o.EnableRetryOnFailure());
        }
    }

    public class orders
    {
        public int id { get; set; }
        public string docnr { get; set; }
        public DateTime date { get; set; }
        public bool isRepeat { get; set; }
        public string status { get; set; }
        public string cliName { get; set; }
        public string cliPhone { get; set; }
        public string cliAddr { get; set; }
        public string cliRemarks { get; set; }
        public string referer { get; set; }
        public int devtypeid { get; set; }
        public int brandid { get; set; }
        public string model { get; set; }
        public string snum { get; set; }
        public string accessories { get; set; }
        public string defect { get; set; }
        public string engineer { get; set; }
        public string warranty { get; set; }

        /// <summary>
        /// The order's statuses, in the order of FormMain's filter boxes and colour settings.
        /// </summary>
        [NotMapped]
        public string[] statuses = new string[] { "Принят", "Диагностика", "Согласование", "Ждёт запчасти",
            "В работе", "Без ремонта", "На выдаче", "Выдан" };

        /// <summary>
        /// The values of FormMain's grid row, in its column order.
        /// </summary>
        [NotMapped]
        public object[] datarow
        {
            get
            {
                return new object[] { docnr, date, isRepeat, status, cliName, cliPhone, cliAddr,
                    devtypeid, brandid, model, snum, defect, engineer };
            }
        }
    }

    public class devtypes
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class brands
    {
        public int id { get; set; }
        public string name { get; set; }
        public bool isStrictType { get; set; }
    }

    public class brandtypes
    {
        public int id { get; set; }
        public int brandid { get; set; }
        public int typeid { get; set; }
    }

    public class models
    {
        public int id { get; set; }
        public string name { get; set; }
        public int brandid { get; set; }
    }

    public class accesories
    {
        public int id { get; set; }
        public string name { get; set; }
        public int typeid { get; set; }
    }

    public class faults
    {
        public int id { get; set; }
        public int devtypeid { get; set; }
        public string text { get; set; }
    }

    public class treestruct
    {
        public int id { get; set; }
        public string name { get; set; }
        public bool isUpperNode { get; set; }
        public int parentID { get; set; }
    }

    public class price
    {
        public int id { get; set; }
        public string name { get; set; }
        public double value { get; set; }
        public int parentID { get; set; }

        [NotMapped]
        public object[] datarow
        {
            get { return new object[] { name, value }; }
        }
    }

    public class ordprices
    {
        public int id { get; set; }
        public int orderID { get; set; }
        public int priceID { get; set; }
        public string name { get; set; }
        public int quantity { get; set; }
        public double realvalue { get; set; }
    }

    /// <summary>
    /// An entry of a reference book that is a plain list of names (FormNameList).
    /// </summary>
    public interface INamed
    {
        int id { get; }
        string name { get; set; }
    }

    public class warranty : INamed
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class referer : INamed
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// Who may log in; canEdit becomes Program.EditMode.
    /// </summary>
    public class users
    {
        public int id { get; set; }
        public string name { get; set; }
        public string password { get; set; }
        public bool canEdit { get; set; }
    }
}
