/*
 * Holds one lookup code with its description. ToString shows only the description, or the code and
 * description together when ShowCode is set, for example A1: Day shift.
 */
namespace Alnerix.Web {
	public class TasCode
	{
		//Fields
		private string _Code;
		private string _Description;
		private bool _ShowCode;

		//Methods
		public TasCode(string Code, string Description)
		{
			this._Code = Code;
			this._Description = Description;
			this._ShowCode = false;
		}

		public string Code {
			get { return _Code; }
		}
		public string Description {
			get { return _Description; }
		}
		public bool ShowCode {
			get { return _ShowCode; }
			set { _ShowCode = value; }
		}

		public override string ToString()
		{
			if (_ShowCode) {
				return _Code + ": " + _Description;
			}
			else {
				return _Description;
			}
		}
	}
}
