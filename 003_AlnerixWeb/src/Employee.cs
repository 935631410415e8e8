/*
 * Holds one employee's reference, names, department and view name, plus badge data filled in
 * later, and builds the text shown for that employee in a list. The display format follows the
 * sort mode, which the owning collection copies into each employee after sorting, so the text
 * shown matches the order of the list.
 */
using Microsoft.VisualBasic;
using System;

namespace Alnerix.Web {
	public class Employee
	{
		//Fields
		private string _EmployeeRef , _FirstName , _Surname , _Department , _ViewName ;
		private bool _ShowEmpRef ;
		private string _PermBadgeRef , _TempBadgeRef ;
		/// <summary>
		/// DateTime.MinValue marks that no temporary badge validity time has been loaded yet.
		/// </summary>
		private DateTime _TempBadgeValidAt ;
		private EmployeeCollection.EmpSortMode _SortMode ;

		//Indices for Datatable
		private const int IDX_EMPREF = 0;
		private const int IDX_SURNAME = 1;
		private const int IDX_FIRSTNAME = 2;
		private const int IDX_DEPARTMENT = 3;
		private const int IDX_VIEWNAME = 4;

		//Methods
		public Employee(string EmployeeRef, string FirstName, string Surname, string Department, string ViewName) {

			//Set up defaults
			_ShowEmpRef = false;
			// Defaults to reference order, which is also the collection's own default sort mode.
			_SortMode = EmployeeCollection.EmpSortMode.EmpRef;

			//Take Arguments
			_EmployeeRef = EmployeeRef;
			_FirstName = FirstName;
			_Surname = Surname;
			_ViewName = ViewName;
			_Department = Department;
			_PermBadgeRef = "";
			_TempBadgeRef = "";
			_TempBadgeValidAt = DateTime.MinValue;
		}

		public bool ShowRef {
			get {
				return _ShowEmpRef;
			}
			set {
				_ShowEmpRef = value;
			}
		}
		public EmployeeCollection.EmpSortMode SortMode {
			set {
				_SortMode = value;
			}
			get {
				return _SortMode;
			}
		}
		public string PermBadgeRef {
			set {
				_PermBadgeRef = value;
			}
			get {
				return _PermBadgeRef;
			}
		}
		public string TempBadgeRef {
			set {
				_TempBadgeRef = value;
			}
			get {
				return _TempBadgeRef;
			}
		}
		public DateTime TempBadgeValidAt {
			set {
				_TempBadgeValidAt = value;
			}
			get {
				return _TempBadgeValidAt;
			}
		}

		public string EmployeeRef
			{ get { return _EmployeeRef; } }

		public string FirstName
			{get { return _FirstName; } }

		public string Surname
			{ get { return _Surname; } }

		public string Department
			{ get { return _Department; } }

		public string ViewName
			{ get { return _ViewName; } }

		public override string ToString()
		{
			//return generates display name
			string returnval = "";
			string addon = "";
			// ShowRef only changes the two name-first formats; the EmpRef format already begins
			// with the reference, so the suffix is not added there.
			if (_ShowEmpRef == true) {
				//Append emp ref to end if they want it
				addon = " : " + _EmployeeRef;
			}

			// Example with reference R1, first name F and surname S: EmpRef gives R1:S, F; Surname
			// gives S, F, or S, F : R1 when ShowRef is on; Forename gives F, S in the same way.
			switch (_SortMode) {
				case EmployeeCollection.EmpSortMode.EmpRef:
					returnval = _EmployeeRef + ":" + _Surname + ", " + _FirstName;
					break;
				case EmployeeCollection.EmpSortMode.Forename:
					returnval = _FirstName + ", " + _Surname + addon;
					break;
				case EmployeeCollection.EmpSortMode.Surname:
					returnval = _Surname + ", " + _FirstName + addon;
					break;
			}

			return returnval;
		}
	}
}
