/*
 * Carries a doctor's login view row, with identity, department, title, employee type and password
 * fields, as a contract entity bound to the matching model type.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.Contract.Entity
{
	public class ViewLoginDoctor : RemoteDataObject<NORTATRO.PELDEZA.Model.ViewLoginDoctor>
	{
		/// <summary>
		/// Id is a ViewLoginDoctorKey object, separate from the DoctorID and DepartmentID
		/// properties below, and it is null until assigned.
		/// </summary>
		public virtual ViewLoginDoctorKey Id
		{
			get;
			set;
		}
		public virtual string DoctorID
		{
			get;
			set;
		}
		public virtual string DepartmentID
		{
			get;
			set;
		}
		public virtual string DoctorName
		{
			get;
			set;
		}
		public virtual string DoctorSex
		{
			get;
			set;
		}
		public virtual string DepartmentName
		{
			get;
			set;
		}
		public virtual string DoctorTitle
		{
			get;
			set;
		}
		public virtual string DoctorCompany
		{
			get;
			set;
		}
		public virtual string Note
		{
			get;
			set;
		}
		public virtual string EmployeeType
		{
			get;
			set;
		}
		public virtual string Password
		{
			get;
			set;
		}
		/// <summary>
		/// IsVisit is an int rather than a bool, and it reads as 0 when unset.
		/// </summary>
		public virtual int IsVisit
		{
			get;
			set;
		}
		public virtual string DepartmentType
		{
			get;
			set;
		}
		public ViewLoginDoctor() : base()
		{
		}
	}
}
