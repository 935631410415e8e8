/*
 * Builds one entry category from a data table and checks each value assigned to it against the
 * category's type. The table name is the category code, and row 0 is a header: column 0 holds the
 * type letter, column 1 the description and column 2 the lookup name. For a lookup category, the
 * remaining rows become its codes. Values are stored as normalised text, and an input that fails
 * the type's check is stored as empty text.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;

namespace Alnerix.Web {
	public class TasCategory
	{
		//Fields
		private CategoryType _CatType;
		private string _CatCode;
		private string _CatDescription;
		private bool _ShowCode;
		private Lookup _Lookup;
		private string _Value;
        public enum CategoryType
		{
			Lookup,
			Quantity,
			Unvalidated,
			Number
		}

		//Indices for Datatable
		private const int IDX_HEADER_ROW = 0;
		private const int IDX_CODE = 0;
		private const int IDX_DESCRIPTION = 1;
		private const int IDX_LOOKUP_CODE = 2;

		//Methods
		public TasCategory(DataTable Table)
		{
			// These defaults stay in place when the table is null or has no rows: an Unvalidated
			// category with an empty code and description.
			_CatType = CategoryType.Unvalidated;
			_CatCode = "";
			_CatDescription = "";
			_ShowCode = false;
			_Lookup = null;
			_Value = "";

			if (!Information.IsNothing(Table)) {
				if (Table.Rows.Count > 0) {
					//Set the category code
					_CatCode = Table.TableName;
					//Set the description
					if (Table.Columns.Count > 1) {
						_CatDescription = Convert.ToString(Table.Rows[IDX_HEADER_ROW][IDX_DESCRIPTION]);
					}
					//Work out what type of cat it is
					if (Table.Columns.Count > 0) {
						// The type letter is compared case-sensitively; any letter other than L, Q
						// or U, including N, makes a Number category.
						if (Operators.ConditionalCompareObjectEqual(Table.Rows[IDX_HEADER_ROW][IDX_CODE], "L", false)) {
							_CatType = CategoryType.Lookup;
							//Build its lookup object
							string thiscode;
							TASCodeCollection codes = new TASCodeCollection();
							// Code rows start after the header; in a one-column table, each code
							// gets a fixed placeholder description.
							for (int rdx = IDX_HEADER_ROW + 1; rdx <= Table.Rows.Count - 1; rdx++) {
								thiscode = Convert.ToString(Table.Rows[rdx][0]);
								string thisdesc;
								if (Table.Columns.Count > 1) {
									thisdesc = Convert.ToString(Table.Rows[rdx][1]);
								}
								else {
									thisdesc = "No description set";
								}
								codes.Add(new TasCode(thiscode , thisdesc));
							}
							// With only two columns there is no lookup name, so the lookup gets a
							// placeholder name and a log entry is written.
							if (Table.Columns.Count > 2) {
								_Lookup = new Lookup(Table.Rows[0][2].ToString() , "" , codes);
							}
							else {
								_Lookup = new Lookup("No Lookup Name" , "" , codes);
								//Web service doesn't handle views yet - assume all codes are valid for all users
                                AlnerixException.WriteExceptionLog("No lookup. Web service doesn't support views", null, "Tascategory.vb");
							}
						}
						else if (Operators.ConditionalCompareObjectEqual(Table.Rows[IDX_HEADER_ROW][IDX_CODE], "Q", false)) {
							_CatType = CategoryType.Quantity;
						}
						else if (Operators.ConditionalCompareObjectEqual(Table.Rows[IDX_HEADER_ROW][IDX_CODE], "U", false)) {
							_CatType = CategoryType.Unvalidated;
						}
						else if (Operators.ConditionalCompareObjectEqual(Table.Rows[IDX_HEADER_ROW][IDX_CODE], "N", false)) {
							_CatType = CategoryType.Number;
						}
						else {
							_CatType = CategoryType.Number;
						}
					}
				}
			}
		}

		public void ClearValue()
		{
			_Value = "";
		}
		public CategoryType CatType
		{
			get { return _CatType; }
		}
		public string CatCode
		{
			get { return _CatCode; }
		}
		public string CatDescription
		{
			get { return _CatDescription; }
		}
		public bool ShowCode {
			get { return _ShowCode; }
			set {
				_ShowCode = value;
				// Only a category with a lookup has codes to update, and only the codes in the
				// lookup's current Items set, filtered or not, are changed.
				if (_Lookup != null) {
					for (int idx = 0; idx <= _Lookup.Items.Count - 1; idx++) {
						_Lookup.Items[idx].ShowCode = value;
					}
				}
			}
		}
		public Lookup Lookup {
			get { return _Lookup; }
		}

		public object Value {
			get { return _Value; }
			set {
				// Example: a Quantity given the text 12 stores 12, but given 12.5 or a non-string
				// it stores empty text; a Number given 1.50 keeps 1.50; a Lookup takes a TasCode
				// and stores only its code. Number parsing follows the current culture.
				switch (this.CatType) {
					case CategoryType.Lookup:
						if (value is TasCode) {
							_Value = ((TasCode)value).Code;
						}
						else {
							_Value = "";
						}
						break;
					case CategoryType.Quantity:
						if (value is string) {
							//Make sure that value is actually a number
							try {
								_Value = Convert.ToInt32(value).ToString();
							}
							catch (Exception ex) {
								_Value = "";
							}
						}
						else {
							_Value = "";
						}

						break;
					case CategoryType.Unvalidated:
						if (value is string) {
							_Value = Convert.ToString(value);
						}
						else {
							_Value = "";
						}
						break;
					case CategoryType.Number:
						if (value is string) {
							//Make sure that value is actually a number
							try {
								_Value = Convert.ToDecimal(value).ToString();
							}
							catch (Exception ex) {
								_Value = "";
							}
						}
						else {
							_Value = "";
						}
						break;
				}
			}
        }
		public override string ToString()
		{
			if (_ShowCode) {
				return CatCode + ": " + CatDescription;
			}
			else {
				return CatDescription;
			}
		}
	}
}
