/*
 * Describes a service for the SERVICES table: Top and CarType text, a name, a price, an NDS
 * percent, a duration, staff pay settings and a Deleted bit.
 */
using System;
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("SERVICES")]
    public class Service
    {
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("TOP", SqlDbType.NVarChar)] public string Top { get; set; }
        [Parameters("CARTYPE", SqlDbType.NVarChar)] public string CarType { get; set; }
        [Parameters("NAME", SqlDbType.NVarChar)] public string Name { get; set; }
        [Parameters("PRICE", SqlDbType.Decimal)] public decimal Price { get; set; }
        [Parameters("NDSPERCENT", SqlDbType.Decimal)] public decimal NDSPercent { get; set; }
        /// <summary>
        /// Duration is a DateTime sent as SqlDbType.DateTime, so a length of time is carried as a
        /// date-and-time value.
        /// </summary>
        [Parameters("DURATION", SqlDbType.DateTime)] public DateTime Duration { get; set; }
        /// <summary>
        /// PercentSalary is a bit next to the StaffSalary decimal. OrderService carries the same
        /// pair as PercentSalary and Salary.
        /// </summary>
        [Parameters("PERCENTSALARY", SqlDbType.Bit)] public bool PercentSalary { get; set; }
        [Parameters("STAFFSALARY", SqlDbType.Decimal)] public decimal StaffSalary { get; set; }
        [Parameters("DELETED", SqlDbType.Bit)] public bool Deleted { get; set; }
    }
}
