/*
 * Holds one patient visit record as a contract entity tied to the model type of the same name
 * through the RemoteDataObject base. Its patient, department, doctor, registration and status
 * fields are all plain virtual auto-properties with no logic.
 */
using System;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.Contract.Entity
{
	public class PatiVist : RemoteDataObject<NORTATRO.PELDEZA.Model.PatiVist>

	{
		public virtual string Id
		{
			get;
			set;
		}
		public virtual string patiID
		{
			get;
			set;
		}
		public virtual string patiType
		{
			get;
			set;
		}
		public virtual string patiName
		{
			get;
			set;
		}
		public virtual string PatiSex
		{
			get;
			set;
		}
		public virtual string Rsrctypeid
		{
			get;
			set;
		}
		public virtual string DepartmentID
		{
			get;
			set;
		}
		public virtual string Department
		{
			get;
			set;
		}
		public virtual string DoctorID
		{
			get;
			set;
		}
		public virtual string Doctor
		{
			get;
			set;
		}
		/// <summary>
		/// RegDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
		/// than null.
		/// </summary>
		public virtual DateTime RegDate
		{
			get;
			set;
		}
		public virtual string SerialNO
		{
			get;
			set;
		}
		public virtual string Note
		{
			get;
			set;
		}
		public virtual string Status
		{
			get;
			set;
		}
		public PatiVist() : base()
		{
		}
	}
}
