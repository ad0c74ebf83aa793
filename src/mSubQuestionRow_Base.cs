#pragma warning disable 1591

namespace RallaVel.iQBNet.DataController
{
	using System;
	using System.Data.SqlTypes;
	
	/// <summary>
	///  Encapsulates access to the database table <c>mSubQuestion</c>.
	/// </summary>
	/// <remarks>
	///  <para>Represents a row in the <c>mSubQuestion</c> table.</para>
	///  <para>
	///   The <c>mSubQuestion</c> table is used to save the items which
	///   comparing a subject.
	///  </para>
	/// </remarks>
	public abstract class mSubQuestionRow_Base
	{
		/// <summary>
		/// Every column starts at its type default (0, false, or null for strings), and each
		/// nullable column starts flagged as null.
		/// </summary>
		public mSubQuestionRow_Base()
		{
		}

		/// <summary>
		///  The <c>NumberID</c> column value.
		/// </summary>
		public int NumberID
		{
			// NumberID, QID and SttTask have no null flag, so an unset value reads as 0 rather
			// than throwing.
			get { return this._numberID; }
			set { this._numberID = value; }
		}

		/// <summary>
		///  The <c>QID</c> column value.
		/// </summary>
		public int QID
		{
			get { return this._qid; }
			set { this._qid = value; }
		}

		/// <summary>
		///  The <c>SttTask</c> column value.
		/// </summary>
		public int SttTask
		{
			get { return this._sttTask; }
			set { this._sttTask = value; }
		}

		/// <summary>
		///  The <c>Content</c> column value.
		/// </summary>
		public string Content
		{
			// String columns carry no separate null flag, so a null Content itself marks a missing
			// value and is returned as is.
			get { return this._content; }
			set { this._content = value; }
		}

		/// <summary>
		///  The <c>MCType</c> column value.
		/// </summary>
		public byte MCType
		{
			// MCType has no null flag, unlike the byte columns below, so an unset value reads as
			// 0.
			get { return this._mCType; }
			set { this._mCType = value; }
		}

		/// <summary>
		/// Nullable column pattern: the flag starts true, the setter clears it, and the getter
		/// throws while it is set. A new row therefore has ChoiceNumber as null until something
		/// assigns it, and reading it first throws InvalidOperationException.
		/// </summary>
		private bool _choiceNumberNull = true;
		/// <summary>
		///  The <c>ChoiceNumber</c> column value.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">
		///  The value is <see cref="DBNull"/>.  Use the IsNull property to check first.
		/// </exception>
		public short ChoiceNumber
		{
			get 
			{
				// Tests the flag rather than the stored value, because 0 is a legal short and
				// cannot mark a missing value.
				if (IsChoiceNumberNull)
					throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
				return this._choiceNumber; 
			}
			set
			{
				// Assigning any value, 0 included, makes the column non-null.
				_choiceNumberNull = false;
				this._choiceNumber = value; 
			}
		}

		/// <summary>
		///  Indicates whether no value exists in the <c>ChoiceNumber</c> column.
		/// </summary>
		/// <value>
		///  <c>true</c> if no value exists in the column; otherwise <c>false</c>.
		/// </value>
		public bool IsChoiceNumberNull
		{
			get { return _choiceNumberNull; }
			// Setting this to false without assigning ChoiceNumber makes the getter return
			// whatever is stored, 0 for a new row. Setting it to true does not clear the stored
			// number, so a later false brings the old value back.
			set { _choiceNumberNull = value; }
		}

		/// <summary>
		/// Same flag pattern as ChoiceNumber, for a byte column holding 0 to 255.
		/// </summary>
		private bool _mCAnswerNull = true;
		/// <summary>
		///  The <c>MCAnswer</c> column value.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">
		///  The value is <see cref="DBNull"/>.  Use the IsNull property to check first.
		/// </exception>
		public byte MCAnswer
		{
			get 
			{
				if (IsMCAnswerNull)
					throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
				return this._mCAnswer; 
			}
			set
			{
				_mCAnswerNull = false;
				this._mCAnswer = value; 
			}
		}

		/// <summary>
		///  Indicates whether no value exists in the <c>MCAnswer</c> column.
		/// </summary>
		/// <value>
		///  <c>true</c> if no value exists in the column; otherwise <c>false</c>.
		/// </value>
		public bool IsMCAnswerNull
		{
			get { return _mCAnswerNull; }
			// Writing true here marks MCAnswer as null without resetting the stored byte.
			set { _mCAnswerNull = value; }
		}

		/// <summary>
		///  The <c>CorrectPos</c> column value.
		/// </summary>
		public string CorrectPos
		{
			// CorrectPos is a string, so null stands for a missing value and no flag is kept.
			get { return this._correctPos; }
			set { this._correctPos = value; }
		}

		/// <summary>
		/// Same flag pattern; NAnswer holds a byte, 0 to 255.
		/// </summary>
		private bool _nAnswerNull = true;
		/// <summary>
		///  The <c>NAnswer</c> column value.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">
		///  The value is <see cref="DBNull"/>.  Use the IsNull property to check first.
		/// </exception>
		public byte NAnswer
		{
			get 
			{
				if (IsNAnswerNull)
					throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
				return this._nAnswer; 
			}
			set
			{
				_nAnswerNull = false;
				this._nAnswer = value; 
			}
		}

		/// <summary>
		///  Indicates whether no value exists in the <c>NAnswer</c> column.
		/// </summary>
		/// <value>
		///  <c>true</c> if no value exists in the column; otherwise <c>false</c>.
		/// </value>
		public bool IsNAnswerNull
		{
			get { return _nAnswerNull; }
			set { _nAnswerNull = value; }
		}

		/// <summary>
		/// Same flag pattern for AType.
		/// </summary>
		private bool _aTypeNull = true;
		/// <summary>
		///  The <c>AType</c> column value.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">
		///  The value is <see cref="DBNull"/>.  Use the IsNull property to check first.
		/// </exception>
		public byte AType
		{
			get 
			{
				if (IsATypeNull)
					throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
				return this._aType; 
			}
			set
			{
				_aTypeNull = false;
				this._aType = value; 
			}
		}

		/// <summary>
		///  Indicates whether no value exists in the <c>AType</c> column.
		/// </summary>
		/// <value>
		///  <c>true</c> if no value exists in the column; otherwise <c>false</c>.
		/// </value>
		public bool IsATypeNull
		{
			get { return _aTypeNull; }
			set { _aTypeNull = value; }
		}

		/// <summary>
		///  The <c>Avalue1</c> column value.
		/// </summary>
		public string Avalue1
		{
			// Avalue1 through Avalue9 are nine separate columns with no indexer, so code that
			// walks them must name each property.
			get { return this._avalue1; }
			set { this._avalue1 = value; }
		}

		/// <summary>
		///  The <c>Avalue2</c> column value.
		/// </summary>
		public string Avalue2
		{
			get { return this._avalue2; }
			set { this._avalue2 = value; }
		}

		/// <summary>
		///  The <c>Avalue3</c> column value.
		/// </summary>
		public string Avalue3
		{
			get { return this._avalue3; }
			set { this._avalue3 = value; }
		}

		/// <summary>
		///  The <c>Avalue4</c> column value.
		/// </summary>
		public string Avalue4
		{
			get { return this._avalue4; }
			set { this._avalue4 = value; }
		}

		/// <summary>
		///  The <c>Avalue5</c> column value.
		/// </summary>
		public string Avalue5
		{
			get { return this._avalue5; }
			set { this._avalue5 = value; }
		}

		/// <summary>
		///  The <c>Avalue6</c> column value.
		/// </summary>
		public string Avalue6
		{
			get { return this._avalue6; }
			set { this._avalue6 = value; }
		}

		/// <summary>
		///  The <c>Avalue7</c> column value.
		/// </summary>
		public string Avalue7
		{
			get { return this._avalue7; }
			set { this._avalue7 = value; }
		}

		/// <summary>
		///  The <c>Avalue8</c> column value.
		/// </summary>
		public string Avalue8
		{
			get { return this._avalue8; }
			set { this._avalue8 = value; }
		}

		/// <summary>
		///  The <c>Avalue9</c> column value.
		/// </summary>
		public string Avalue9
		{
			get { return this._avalue9; }
			set { this._avalue9 = value; }
		}

		/// <summary>
		///  The <c>Acorrect1</c> column value.
		/// </summary>
		public bool Acorrect1
		{
			// Acorrect1 through Acorrect9 are plain bool columns; an unset one reads as false and
			// cannot be told apart from a stored false.
			get { return this._acorrect1; }
			set { this._acorrect1 = value; }
		}

		/// <summary>
		///  The <c>Acorrect2</c> column value.
		/// </summary>
		public bool Acorrect2
		{
			get { return this._acorrect2; }
			set { this._acorrect2 = value; }
		}

		/// <summary>
		///  The <c>Acorrect3</c> column value.
		/// </summary>
		public bool Acorrect3
		{
			get { return this._acorrect3; }
			set { this._acorrect3 = value; }
		}

		/// <summary>
		///  The <c>Acorrect4</c> column value.
		/// </summary>
		public bool Acorrect4
		{
			get { return this._acorrect4; }
			set { this._acorrect4 = value; }
		}

		/// <summary>
		///  The <c>Acorrect5</c> column value.
		/// </summary>
		public bool Acorrect5
		{
			get { return this._acorrect5; }
			set { this._acorrect5 = value; }
		}

		/// <summary>
		///  The <c>Acorrect6</c> column value.
		/// </summary>
		public bool Acorrect6
		{
			get { return this._acorrect6; }
			set { this._acorrect6 = value; }
		}

		/// <summary>
		///  The <c>Acorrect7</c> column value.
		/// </summary>
		public bool Acorrect7
		{
			get { return this._acorrect7; }
			set { this._acorrect7 = value; }
		}

		/// <summary>
		///  The <c>Acorrect8</c> column value.
		/// </summary>
		public bool Acorrect8
		{
			get { return this._acorrect8; }
			set { this._acorrect8 = value; }
		}

		/// <summary>
		///  The <c>Acorrect9</c> column value.
		/// </summary>
		public bool Acorrect9
		{
			get { return this._acorrect9; }
			set { this._acorrect9 = value; }
		}

		/// <summary>
		///  The <c>Answer</c> column value.
		/// </summary>
		public string Answer
		{
			get { return this._answer; }
			set { this._answer = value; }
		}

		/// <summary>
		///  The <c>Timer</c> column value.
		/// </summary>
		public decimal Timer
		{
			// Timer is a non-nullable decimal; an unset value reads as 0.
			get { return this._timer; }
			set { this._timer = value; }
		}

		/// <summary>
		/// Same flag pattern as ChoiceNumber. Dlevel, Glevel and Dilevel are independent byte
		/// columns, each with its own flag.
		/// </summary>
		private bool _dlevelNull = true;
		/// <summary>
		///  The <c>Dlevel</c> column value.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">
		///  The value is <see cref="DBNull"/>.  Use the IsNull property to check first.
		/// </exception>
		public byte Dlevel
		{
			get 
			{
				if (IsDlevelNull)
					throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
				return this._dlevel; 
			}
			set
			{
				_dlevelNull = false;
				this._dlevel = value; 
			}
		}

		/// <summary>
		///  Indicates whether no value exists in the <c>Dlevel</c> column.
		/// </summary>
		/// <value>
		///  <c>true</c> if no value exists in the column; otherwise <c>false</c>.
		/// </value>
		public bool IsDlevelNull
		{
			get { return _dlevelNull; }
			set { _dlevelNull = value; }
		}

		private bool _glevelNull = true;
		/// <summary>
		///  The <c>Glevel</c> column value.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">
		///  The value is <see cref="DBNull"/>.  Use the IsNull property to check first.
		/// </exception>
		public byte Glevel
		{
			get 
			{
				if (IsGlevelNull)
					throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
				return this._glevel; 
			}
			set
			{
				_glevelNull = false;
				this._glevel = value; 
			}
		}

		/// <summary>
		///  Indicates whether no value exists in the <c>Glevel</c> column.
		/// </summary>
		/// <value>
		///  <c>true</c> if no value exists in the column; otherwise <c>false</c>.
		/// </value>
		public bool IsGlevelNull
		{
			get { return _glevelNull; }
			set { _glevelNull = value; }
		}

		private bool _dilevelNull = true;
		/// <summary>
		///  The <c>Dilevel</c> column value.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">
		///  The value is <see cref="DBNull"/>.  Use the IsNull property to check first.
		/// </exception>
		public byte Dilevel
		{
			get 
			{
				if (IsDilevelNull)
					throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
				return this._dilevel; 
			}
			set
			{
				_dilevelNull = false;
				this._dilevel = value; 
			}
		}

		/// <summary>
		///  Indicates whether no value exists in the <c>Dilevel</c> column.
		/// </summary>
		/// <value>
		///  <c>true</c> if no value exists in the column; otherwise <c>false</c>.
		/// </value>
		public bool IsDilevelNull
		{
			get { return _dilevelNull; }
			set { _dilevelNull = value; }
		}

		/// <summary>
		/// A_param, B_param and C_param are independent decimal columns, each with its own null
		/// flag; 0 is a legal value, so only the flag marks a missing one.
		/// </summary>
		private bool _a_paramNull = true;
		/// <summary>
		///  The <c>A_param</c> column value.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">
		///  The value is <see cref="DBNull"/>.  Use the IsNull property to check first.
		/// </exception>
		public decimal A_param
		{
			get 
			{
				if (IsA_paramNull)
					throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
				return this._a_param; 
			}
			set
			{
				_a_paramNull = false;
				this._a_param = value; 
			}
		}

		/// <summary>
		///  Indicates whether no value exists in the <c>A_param</c> column.
		/// </summary>
		/// <value>
		///  <c>true</c> if no value exists in the column; otherwise <c>false</c>.
		/// </value>
		public bool IsA_paramNull
		{
			get { return _a_paramNull; }
			set { _a_paramNull = value; }
		}

		private bool _b_paramNull = true;
		/// <summary>
		///  The <c>B_param</c> column value.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">
		///  The value is <see cref="DBNull"/>.  Use the IsNull property to check first.
		/// </exception>
		public decimal B_param
		{
			get 
			{
				if (IsB_paramNull)
					throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
				return this._b_param; 
			}
			set
			{
				_b_paramNull = false;
				this._b_param = value; 
			}
		}

		/// <summary>
		///  Indicates whether no value exists in the <c>B_param</c> column.
		/// </summary>
		/// <value>
		///  <c>true</c> if no value exists in the column; otherwise <c>false</c>.
		/// </value>
		public bool IsB_paramNull
		{
			get { return _b_paramNull; }
			set { _b_paramNull = value; }
		}

		private bool _c_paramNull = true;
		/// <summary>
		///  The <c>C_param</c> column value.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">
		///  The value is <see cref="DBNull"/>.  Use the IsNull property to check first.
		/// </exception>
		public decimal C_param
		{
			get 
			{
				if (IsC_paramNull)
					throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
				return this._c_param; 
			}
			set
			{
				_c_paramNull = false;
				this._c_param = value; 
			}
		}

		/// <summary>
		///  Indicates whether no value exists in the <c>C_param</c> column.
		/// </summary>
		/// <value>
		///  <c>true</c> if no value exists in the column; otherwise <c>false</c>.
		/// </value>
		public bool IsC_paramNull
		{
			get { return _c_paramNull; }
			set { _c_paramNull = value; }
		}

		/// <summary>
		/// Same flag pattern for IRTmodel.
		/// </summary>
		private bool _iRTmodelNull = true;
		/// <summary>
		///  The <c>IRTmodel</c> column value.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">
		///  The value is <see cref="DBNull"/>.  Use the IsNull property to check first.
		/// </exception>
		public byte IRTmodel
		{
			get 
			{
				if (IsIRTmodelNull)
					throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
				return this._iRTmodel; 
			}
			set
			{
				_iRTmodelNull = false;
				this._iRTmodel = value; 
			}
		}

		/// <summary>
		///  Indicates whether no value exists in the <c>IRTmodel</c> column.
		/// </summary>
		/// <value>
		///  <c>true</c> if no value exists in the column; otherwise <c>false</c>.
		/// </value>
		public bool IsIRTmodelNull
		{
			get { return _iRTmodelNull; }
			set { _iRTmodelNull = value; }
		}

		/// <summary>
		///  The <c>FixApos1</c> column value.
		/// </summary>
		public bool FixApos1
		{
			// FixApos1 through FixApos9 are plain bool columns like Acorrect1 to Acorrect9,
			// defaulting to false.
			get { return this._fixApos1; }
			set { this._fixApos1 = value; }
		}

		/// <summary>
		///  The <c>FixApos2</c> column value.
		/// </summary>
		public bool FixApos2
		{
			get { return this._fixApos2; }
			set { this._fixApos2 = value; }
		}

		/// <summary>
		///  The <c>FixApos3</c> column value.
		/// </summary>
		public bool FixApos3
		{
			get { return this._fixApos3; }
			set { this._fixApos3 = value; }
		}

		/// <summary>
		///  The <c>FixApos4</c> column value.
		/// </summary>
		public bool FixApos4
		{
			get { return this._fixApos4; }
			set { this._fixApos4 = value; }
		}

		/// <summary>
		///  The <c>FixApos5</c> column value.
		/// </summary>
		public bool FixApos5
		{
			get { return this._fixApos5; }
			set { this._fixApos5 = value; }
		}

		/// <summary>
		///  The <c>FixApos6</c> column value.
		/// </summary>
		public bool FixApos6
		{
			get { return this._fixApos6; }
			set { this._fixApos6 = value; }
		}

		/// <summary>
		///  The <c>FixApos7</c> column value.
		/// </summary>
		public bool FixApos7
		{
			get { return this._fixApos7; }
			set { this._fixApos7 = value; }
		}

		/// <summary>
		///  The <c>FixApos8</c> column value.
		/// </summary>
		public bool FixApos8
		{
			get { return this._fixApos8; }
			set { this._fixApos8 = value; }
		}

		/// <summary>
		///  The <c>FixApos9</c> column value.
		/// </summary>
		public bool FixApos9
		{
			get { return this._fixApos9; }
			set { this._fixApos9 = value; }
		}

		/// <summary>
		///  Returns a <see cref="System.String"/> that represents the current <see cref="mSubQuestionRow_Base"/>.
		/// </summary>
		public override string ToString()
		{
			// Starts with the runtime type name, so a derived class shows its own name rather than
			// mSubQuestionRow_Base.
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(GetType().Name);
			stringBuilder.Append( ':' );
			stringBuilder.Append("  NumberID="); stringBuilder.Append(NumberID);
			stringBuilder.Append("  QID="); stringBuilder.Append(QID);
			stringBuilder.Append("  SttTask="); stringBuilder.Append(SttTask);
			// A null Content appends nothing, leaving "Content=" followed directly by the next
			// field.
			stringBuilder.Append("  Content="); stringBuilder.Append(Content);
			stringBuilder.Append("  MCType="); stringBuilder.Append(MCType);
			// Each nullable column is tested before its getter is read, because the getter throws
			// while the flag is set; a missing value prints as <NULL>. The (object) cast gives
			// both arms of the conditional the common type object, so the boxed number goes to
			// Append(object).
			stringBuilder.Append("  ChoiceNumber="); stringBuilder.Append(IsChoiceNumberNull ? "<NULL>" : (object)ChoiceNumber);
			stringBuilder.Append("  MCAnswer="); stringBuilder.Append(IsMCAnswerNull ? "<NULL>" : (object)MCAnswer);
			stringBuilder.Append("  CorrectPos="); stringBuilder.Append(CorrectPos);
			stringBuilder.Append("  NAnswer="); stringBuilder.Append(IsNAnswerNull ? "<NULL>" : (object)NAnswer);
			stringBuilder.Append("  AType="); stringBuilder.Append(IsATypeNull ? "<NULL>" : (object)AType);
			stringBuilder.Append("  Avalue1="); stringBuilder.Append(Avalue1);
			stringBuilder.Append("  Avalue2="); stringBuilder.Append(Avalue2);
			stringBuilder.Append("  Avalue3="); stringBuilder.Append(Avalue3);
			stringBuilder.Append("  Avalue4="); stringBuilder.Append(Avalue4);
			stringBuilder.Append("  Avalue5="); stringBuilder.Append(Avalue5);
			stringBuilder.Append("  Avalue6="); stringBuilder.Append(Avalue6);
			stringBuilder.Append("  Avalue7="); stringBuilder.Append(Avalue7);
			stringBuilder.Append("  Avalue8="); stringBuilder.Append(Avalue8);
			stringBuilder.Append("  Avalue9="); stringBuilder.Append(Avalue9);
			stringBuilder.Append("  Acorrect1="); stringBuilder.Append(Acorrect1);
			stringBuilder.Append("  Acorrect2="); stringBuilder.Append(Acorrect2);
			stringBuilder.Append("  Acorrect3="); stringBuilder.Append(Acorrect3);
			stringBuilder.Append("  Acorrect4="); stringBuilder.Append(Acorrect4);
			stringBuilder.Append("  Acorrect5="); stringBuilder.Append(Acorrect5);
			stringBuilder.Append("  Acorrect6="); stringBuilder.Append(Acorrect6);
			stringBuilder.Append("  Acorrect7="); stringBuilder.Append(Acorrect7);
			stringBuilder.Append("  Acorrect8="); stringBuilder.Append(Acorrect8);
			stringBuilder.Append("  Acorrect9="); stringBuilder.Append(Acorrect9);
			stringBuilder.Append("  Answer="); stringBuilder.Append(Answer);
			// Timer is printed with no null check because it has no flag.
			stringBuilder.Append("  Timer="); stringBuilder.Append(Timer);
			stringBuilder.Append("  Dlevel="); stringBuilder.Append(IsDlevelNull ? "<NULL>" : (object)Dlevel);
			stringBuilder.Append("  Glevel="); stringBuilder.Append(IsGlevelNull ? "<NULL>" : (object)Glevel);
			stringBuilder.Append("  Dilevel="); stringBuilder.Append(IsDilevelNull ? "<NULL>" : (object)Dilevel);
			stringBuilder.Append("  A_param="); stringBuilder.Append(IsA_paramNull ? "<NULL>" : (object)A_param);
			stringBuilder.Append("  B_param="); stringBuilder.Append(IsB_paramNull ? "<NULL>" : (object)B_param);
			stringBuilder.Append("  C_param="); stringBuilder.Append(IsC_paramNull ? "<NULL>" : (object)C_param);
			stringBuilder.Append("  IRTmodel="); stringBuilder.Append(IsIRTmodelNull ? "<NULL>" : (object)IRTmodel);
			stringBuilder.Append("  FixApos1="); stringBuilder.Append(FixApos1);
			stringBuilder.Append("  FixApos2="); stringBuilder.Append(FixApos2);
			stringBuilder.Append("  FixApos3="); stringBuilder.Append(FixApos3);
			stringBuilder.Append("  FixApos4="); stringBuilder.Append(FixApos4);
			stringBuilder.Append("  FixApos5="); stringBuilder.Append(FixApos5);
			stringBuilder.Append("  FixApos6="); stringBuilder.Append(FixApos6);
			stringBuilder.Append("  FixApos7="); stringBuilder.Append(FixApos7);
			stringBuilder.Append("  FixApos8="); stringBuilder.Append(FixApos8);
			stringBuilder.Append("  FixApos9="); stringBuilder.Append(FixApos9);

			return stringBuilder.ToString();
		}


		#region Private Members
			/// <summary>
			/// Backing fields for the properties above; the null flags of the nullable columns are
			/// declared beside their properties, not here.
			/// </summary>
			private int _numberID;
            private int _qid;
			private int _sttTask;
			private string _content;
			private byte _mCType;
			private short _choiceNumber;
			private byte _mCAnswer;
			private string _correctPos;
			private byte _nAnswer;
			private byte _aType;
			private string _avalue1;
			private string _avalue2;
			private string _avalue3;
			private string _avalue4;
			private string _avalue5;
			private string _avalue6;
			private string _avalue7;
			private string _avalue8;
			private string _avalue9;
			private bool _acorrect1;
			private bool _acorrect2;
			private bool _acorrect3;
			private bool _acorrect4;
			private bool _acorrect5;
			private bool _acorrect6;
			private bool _acorrect7;
			private bool _acorrect8;
			private bool _acorrect9;
			private string _answer;
			private decimal _timer;
			private byte _dlevel;
			private byte _glevel;
			private byte _dilevel;
			private decimal _a_param;
			private decimal _b_param;
			private decimal _c_param;
			private byte _iRTmodel;
			private bool _fixApos1;
			private bool _fixApos2;
			private bool _fixApos3;
			private bool _fixApos4;
			private bool _fixApos5;
			private bool _fixApos6;
			private bool _fixApos7;
			private bool _fixApos8;
			private bool _fixApos9;
		#endregion
	}
}
