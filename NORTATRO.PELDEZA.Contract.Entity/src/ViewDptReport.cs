/*
 * Holds a report row carrying a doctor, a department, a JZL count and a ValidDate, as a contract
 * entity bound to the matching model type.
 */
using System;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.Contract.Entity
{
	public class ViewDptReport : RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDptReport>
	{
		public virtual Guid Id
		{
			get;
			set;
		}
		public virtual int JZL
		{
			get;
			set;
		}
		public virtual string DoctorID
		{
			get;
			set;
		}
		public virtual string DoctorName
		{
			get;
			set;
		}
		/// <summary>
		/// ValidDate is a non-nullable DateTime, so an unset date reads as DateTime.MinValue.
		/// </summary>
		public virtual DateTime ValidDate
		{
			get;
			set;
		}
		public virtual string DepartmentID
		{
			get;
			set;
		}
		public virtual string DepartmentName
		{
			get;
			set;
		}
		public ViewDptReport() : base()
		{
		}
	}
}
