/*
 * Narrows the allowed values of one category according to the value chosen in another. The pairs
 * data set has one table per limited category, named after that category. Row 0's LIMITINGTAS
 * column names the limiting category, and every row holds the parent category, parent value and
 * allowed child value in columns 0 to 2. The value data set has one table per category, with the
 * value in column 0.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Data;

namespace Alnerix.Web {
	public class tTasLimitedPairs
	{

		//dataset containing name style pairs
		public DataSet fTasPairsDataset;

		//dataset containing name value pairs
		public DataSet fTasDataset;

		public tTasLimitedPairs(DataSet aTasPairsDataset, DataSet aTasDataset)
		{
			fTasPairsDataset = aTasPairsDataset;
			fTasDataset = aTasDataset;
		}

		public DataSet GetChildValues(string aTasCat, string aTasValue) {
			DataSet returnval = new DataSet();
			//Checks the pairs DS to see if aTasCat is a limiting tas code
			for (int idx = 0; idx <= fTasPairsDataset.Tables.Count - 1; idx++) {
				// Every pairs table needs at least one row, because row 0 is read without a check;
				// category names are matched here without regard to case.
				string limslave = fTasPairsDataset.Tables[idx].Rows[0]["LIMITINGTAS"].ToString();
				if (string.Compare(limslave.ToUpper() , aTasCat.ToUpper() , false) == 0) {
					//It is - get the limited values
					string childname = fTasPairsDataset.Tables[idx].TableName;
					// Each table added here is a new clone with no owning data set, which
					// DataSet.Tables.Add requires.
					returnval.Tables.Add(this.GetLimitedValues(aTasCat , aTasValue , childname));
				}
			}
			return returnval;
		}

		public DataTable GetLimitedValues(string aTasCat, Hashtable aTasValues)
		{
			//Limit all the TAS's in the dataset that are limited
			if (this.fTasPairsDataset.Tables.Contains(aTasCat)) {
				//If this is a mastered database
				string parenttas = Convert.ToString(this.fTasPairsDataset.Tables[aTasCat].Rows[0]["LIMITINGTAS"]);
				string parenttasvalue;
				// Parent values come from a table keyed by category code, such as the one
				// GetTASHash fills. A missing parent gives an empty value, so only pairs listed
				// for an empty parent value match.
				if (aTasValues.Contains(parenttas)) {
					parenttasvalue = aTasValues[parenttas].ToString();
				}
				else {
					parenttasvalue = "";
				}
				return GetLimitedValues(parenttas , parenttasvalue , aTasCat);
			}
			else {
				// A category with no pairs table comes back unfiltered, as the same table object
				// that the value data set holds.
				return fTasDataset.Tables[aTasCat];
			}
		}

		private DataTable GetLimitedValues(string aParentTasCat, string aParentTasValue, string aChildTasCat) {
			DataTable ChildTasCatDataTable = this.fTasDataset.Tables[aChildTasCat];
			DataTable returnval = null;
			Hashtable liststooutput = new Hashtable();
			if (this.fTasPairsDataset.Tables.Contains(aChildTasCat)) {
				// When the pairs table has no rows, returnval stays null and null is returned.
				if (this.fTasPairsDataset.Tables[aChildTasCat].Rows.Count > 0) {
					DataTable TasPairsDataTable = this.fTasPairsDataset.Tables[aChildTasCat];
					// Clone copies only the columns; row 0 is imported first, so the result keeps
					// the same header row that TasCategory reads.
					returnval = ChildTasCatDataTable.Clone();
					returnval.ImportRow(ChildTasCatDataTable.Rows[0]);
					for (int idx = 0; idx <= TasPairsDataTable.Rows.Count - 1; idx++) {
						// Parent category and value match case-sensitively. Example: the pairs
						// (DEPT, SALES, A1), (DEPT, SALES, A2) and (DEPT, HR, B1), with SALES
						// chosen, allow A1 and A2. Hashtable.Add throws if one parent value lists
						// the same child value twice.
						if (string.CompareOrdinal(TasPairsDataTable.Rows[idx][0].ToString() , aParentTasCat) == 0 && string.CompareOrdinal(TasPairsDataTable.Rows[idx][1].ToString() , aParentTasValue) == 0) {
							liststooutput.Add(TasPairsDataTable.Rows[idx][2].ToString() , new object());
						}
					}
					for (int idx = 0; idx <= ChildTasCatDataTable.Rows.Count - 1; idx++) {
						string thisval = ChildTasCatDataTable.Rows[idx][0].ToString();
						if (liststooutput.Contains(thisval)) {
							returnval.ImportRow(ChildTasCatDataTable.Rows[idx]);
						}
					}
				}
				return returnval;
			}
			else {
				return ChildTasCatDataTable;
			}
		}
	}
}
