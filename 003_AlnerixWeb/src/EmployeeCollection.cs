/*
 * Keeps an ordered list of Employee objects built from a data set of employee rows, matches badge
 * rows onto them by employee reference, and sorts them by one of three keys. The collection is its
 * own comparer: Sort reads the SortMode field, so SortMode must be set before Sort is called. Sort
 * then copies that mode into each employee so their display text matches the new order. Lookups by
 * reference are case-sensitive linear scans that return the first match.
 */
using System;
using System.Collections;
using System.Data;

namespace Alnerix.Web {
	public class EmployeeCollection : CollectionBase , IComparer
	{
		private EmpSortMode _EmpSortMode ;

        //Methods
        public EmployeeCollection() {
            _EmpSortMode = EmpSortMode.EmpRef;
        }
		public EmployeeCollection(DataSet Employees) {

			_EmpSortMode = EmpSortMode.EmpRef;
			if (Employees != null) {
				// The table needs at least three columns: 0 reference, 1 surname, 2 first name.
				// With two or fewer columns, no rows, no tables or a null data set, the collection
				// stays empty.
				if ((Employees.Tables.Count > 0) && (Employees.Tables[0].Rows.Count > 0) && (Employees.Tables[0].Columns.Count > 2)) {
					for (int rdx = 0; rdx <= Employees.Tables[0].Rows.Count - 1; rdx++) {
						string dept;
						string viewname;
						// Department is read from column 3 by position, while the view name is
						// found by the column name VIEWNAME.
						if (Employees.Tables[0].Columns.Count > 3) {
							dept = Convert.ToString(Employees.Tables[0].Rows[rdx][3]);
						}
						else {
							dept = "";
						}
						if (Employees.Tables[0].Columns.Contains("VIEWNAME")) {
							viewname = Convert.ToString(Employees.Tables[0].Rows[rdx]["VIEWNAME"]);
						}
						else {
							viewname = "";
						}
						// Surname and first name come from columns 1 and 2, but Employee takes
						// them in first-name-then-surname order, hence the swapped indices.
						this.List.Add(new Employee(Convert.ToString(Employees.Tables[0].Rows[rdx][0]) , Convert.ToString(Employees.Tables[0].Rows[rdx][2]) , Convert.ToString(Employees.Tables[0].Rows[rdx][1]) , dept , viewname));
					}
				}
			}
		}

		public void ShowEmpRefs(bool value)
		{
			for (int idx = 0; idx <= List.Count - 1; idx++) {
				((Employee)(this.List[idx])).ShowRef = value;
			}
		}

		public enum EmpSortMode
		{
			EmpRef ,
			Forename ,
			Surname
		};

		public void Add(Employee item)
		{
			this.List.Add(item);
		}

		public void AddBadgeData(DataSet BadgeData)
		{
			// Needs at least two columns: 0 employee reference and 1 permanent badge. Rows whose
			// reference is not in the list are skipped.
			if ((!(BadgeData == null)) && (BadgeData.Tables.Count > 0) && (BadgeData.Tables[0].Rows.Count > 0) && (BadgeData.Tables[0].Columns.Count >= 2)) {
				for (int idx = 0; idx <= BadgeData.Tables[0].Rows.Count - 1; idx++) {
					int idx2 = -1;
					// When the badge rows and the list have the same count, the row at the same
					// index is tried first, which avoids a linear search per row; on any mismatch
					// it falls back to IndexOf.
					if ((BadgeData.Tables[0].Rows.Count == this.List.Count) && (string.Compare(BadgeData.Tables[0].Rows[idx][0].ToString(), this[idx].EmployeeRef, false) == 0)) {
						idx2 = idx;
					}
					else {
						idx2 = this.IndexOf(BadgeData.Tables[0].Rows[idx][0].ToString());
					}
					if (idx2 > -1) {
						this[idx2].PermBadgeRef = BadgeData.Tables[0].Rows[idx][1].ToString();
						// With five or more columns, column 3 is the temporary badge and column 4
						// its validity time; column 2 is never read.
						if (BadgeData.Tables[0].Columns.Count >= 5) {
							this[idx2].TempBadgeRef = BadgeData.Tables[0].Rows[idx][3].ToString();
							try {
								this[idx2].TempBadgeValidAt = Convert.ToDateTime(BadgeData.Tables[0].Rows[idx][4]);
							}
							catch (Exception ex) {
								// A value that fails date conversion is replaced by the current
								// time.
								this[idx2].TempBadgeValidAt = DateTime.Now;
							}
						}
					}
				}
			}
		}
		public void Remove(Employee item)
		{
			this.List.Remove(item);
		}

		public bool Contains(string aEmployeeRef)
		{
			bool returnval = false;
			for (int idx = 0; idx <= this.List.Count - 1; idx++) {
				if (string.Compare(((Employee)this.List[idx]).EmployeeRef , aEmployeeRef , false) == 0) {
					returnval = true;
					break;
				}
			}
			return returnval;
		}

		public int IndexOf(string aEmployeeRef)
		{
			int returnval = -1;
			for (int idx = 0; idx <= this.List.Count - 1; idx++) {
				if (string.Compare(((Employee)this.List[idx]).EmployeeRef , aEmployeeRef , false) == 0) {
					returnval = idx;
					break;
				}
			}
			return returnval;
		}

		public System.Collections.ArrayList GetUniqueViews()
		{
			System.Collections.ArrayList returnval = new System.Collections.ArrayList();
			Employee emp;
			for (int idx = 0; idx <= this.List.Count - 1; idx++) {
				emp = (Employee)this.List[idx];
				// Empty view names are skipped, and each non-empty name is kept once, in order of
				// first appearance; ArrayList.Contains compares the strings exactly.
				if ((string.Compare(emp.ViewName , "" , false) != 0) && (!returnval.Contains(emp.ViewName))) {
					returnval.Add(emp.ViewName);
				}
			}
			return returnval;
		}

		public Employee this[int Index] {
			get { return (Employee)this.List[Index]; }
			set { this.List[Index] = value; }
		}

		public void Sort()
		{
			// ArrayList.Sort is not stable, so employees with equal keys may change their relative
			// order.
			this.InnerList.Sort(this);
			for (int idx = 0; idx <= List.Count - 1; idx++) {
				((Employee)List[idx]).SortMode = this._EmpSortMode;
			}
		}

		public EmpSortMode SortMode
		{
			get { return _EmpSortMode; }
			set { _EmpSortMode = value; }
		}
		#region IComparer Members

		/// <summary>
		/// Compares by the current SortMode using string.CompareTo, which is culture-sensitive; a
		/// mode outside the three cases returns 0 for every pair.
		/// </summary>
		int System.Collections.IComparer.Compare(object x , object y)
		{
			Employee Emp1 = (Employee)x;
			Employee Emp2 = (Employee)y;
			int Result = 0;
			switch (_EmpSortMode) {
				case EmpSortMode.EmpRef:
					Result = Emp1.EmployeeRef.CompareTo(Emp2.EmployeeRef);
					break;
				case EmpSortMode.Forename:
					Result = Emp1.FirstName.CompareTo(Emp2.FirstName);
					break;
				case EmpSortMode.Surname:
					Result = Emp1.Surname.CompareTo(Emp2.Surname);
					break;
			}
			return Result;
		}

		#endregion
	}
}
