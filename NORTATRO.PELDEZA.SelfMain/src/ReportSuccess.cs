/*
 * Holds eleven string values as a mutable container with no logic, validation or conversion, and
 * each public property reads and writes exactly one private field.
 */
namespace NORTATRO.PELDEZA.SelfMain
{
	public class ReportSuccess
	{
		private string msg;

		private string name;

		private string cardNo;

		private string departmentName;

		private string roomName;

		private string doctorName;

		private string queueState;

		/// <summary>
		/// Counts and times are kept as strings, so callers must parse them themselves, and no
		/// numeric range or format is enforced here.
		/// </summary>
		private string queueAheadSum;

		private string waitingTime;

		private string rsrct;

		private string queueOrderType;

		public string Msg
		{
			get
			{
				return this.msg;
			}
			set
			{
				this.msg = value;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public string CardNo
		{
			get
			{
				return this.cardNo;
			}
			set
			{
				this.cardNo = value;
			}
		}

		public string DepartmentName
		{
			get
			{
				return this.departmentName;
			}
			set
			{
				this.departmentName = value;
			}
		}

		public string RoomName
		{
			get
			{
				return this.roomName;
			}
			set
			{
				this.roomName = value;
			}
		}

		public string DoctorName
		{
			get
			{
				return this.doctorName;
			}
			set
			{
				this.doctorName = value;
			}
		}

		public string QueueState
		{
			get
			{
				return this.queueState;
			}
			set
			{
				this.queueState = value;
			}
		}

		public string QueueAheadSum
		{
			get
			{
				return this.queueAheadSum;
			}
			set
			{
				this.queueAheadSum = value;
			}
		}

		/// <summary>
		/// This lower-case property is the only accessor for the field waitingTime, so anything
		/// that binds by property name sees waitTime rather than waitingTime.
		/// </summary>
		public string waitTime
		{
			get
			{
				return this.waitingTime;
			}
			set
			{
				this.waitingTime = value;
			}
		}

		public string Rsrct
		{
			get
			{
				return this.rsrct;
			}
			set
			{
				this.rsrct = value;
			}
		}

		public string QueueOrderType
		{
			get
			{
				return this.queueOrderType;
			}
			set
			{
				this.queueOrderType = value;
			}
		}

		/// <summary>
		/// The constructor assigns nothing, so every property stays null until it is set.
		/// </summary>
		public ReportSuccess()
		{
		}
	}
}
