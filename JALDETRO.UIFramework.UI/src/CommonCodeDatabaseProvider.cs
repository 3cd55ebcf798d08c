using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Collections;
using JALDETRO.UIFramework;

namespace JALDETRO.UIFramework.UI
{
	

	/// <summary>
	/// 공통코드 정보를 제공하는 Database Provider입니다.
	/// </summary>
	internal class CommonCodeDatabaseProvider : ICommonCodeProvider
	{
		/// <summary>
		/// Created on the first GetCode call of this instance and reused by later calls on the same
		/// instance.
		/// </summary>
		private CSVManager Manager = null;

		#region GetCode 조회 메소드입니다.
		/// <summary>
		/// 입력된 공통코드 식별자가 가지고 있는 공통코드값들을 조회합니다.
		/// </summary>
		/// <param name="codeID"> 조회하고자 하는 공통코드 식별자 </param>
		/// <returns>입력된 공통코드 식별자가 가지고 있는 공통코드값들입니다.</returns>
		public IList<CommonCodeT> GetCode(string codeID)
		{
			return this.GetCode(codeID, null, null, false);
		}
		/// <summary>
		/// 입력된 공통코드 식별자가 가지고 있는 공통코드값들을 조회합니다.
		/// 단 입력된 usableCodeValueOnly값이 True이면, 사용여부가 사용인 공통코드만을 조회합니다.
		/// </summary>
		/// <param name="codeID"> 조회하고자 하는 공통코드 식별자 </param>
		/// <param name="usableCodeValueOnly"> 사용여부가 항상 사용인 공통코드값만을 조회할지 여부. 기본값은 false </param>
		/// <returns>입력된 공통코드 식별자가 가지고 있는 공통코드값들입니다.</returns>
		public IList<CommonCodeT> GetCode(string codeID, bool usableCodeValueOnly)
		{
			return this.GetCode(codeID, null, null, usableCodeValueOnly);
		}
		/// <summary>
		/// 입력된 공통코드 식별자가 가지고 있는 공통코드값들 중 상위공통코드, 상위공통코드값이 일치하는 공통코드값들을 조회합니다.
		/// </summary>
		/// <param name="codeID"> 조회하고자 하는 공통코드 식별자 </param>
		/// <param name="higherCode"> 조회하고자 하는 상위 공통코드 식별자 </param>
		/// <param name="higherCodeValue"> 조회하고자 하는 상위 공통코드값 </param>
		/// <returns>입력된 공통코드 식별자가 가지고 있는 공통코드값들 중 상위공통코드, 상위공통코드값이 일치하는 공통코드값들입니다.</returns>
		public IList<CommonCodeT> GetCode(string codeID, string higherCode, string higherCodeValue)
		{
			return this.GetCode(codeID, higherCode, higherCodeValue, false);
		}
		/// <summary>
		/// 입력된 공통코드 식별자가 가지고 있는 공통코드값들 중 상위공통코드, 상위공통코드값이 일치하는 공통코드값들을 조회합니다.
		/// 단 입력된 usableCodeValueOnly값이 True이면, 사용여부가 사용인 공통코드만을 조회합니다.
		/// </summary>
		/// <param name="codeID"> 조회하고자 하는 공통코드 식별자 </param>
		/// <param name="higherCode"> 조회하고자 하는 상위 공통코드 식별자 </param>
		/// <param name="higherCodeValue"> 조회하고자 하는 상위 공통코드값 </param>
		/// <param name="usableCodeValueOnly"> 사용여부가 항상 사용인 공통코드값만을 조회할지 여부. 기본값은 false </param>
		/// <returns>입력된 공통코드 식별자가 가지고 있는 공통코드값들 중 상위공통코드, 상위공통코드값이 일치하는 공통코드값들입니다.</returns>
		public IList<CommonCodeT> GetCode(string codeID, string higherCode, string higherCodeValue, bool usableCodeValueOnly)
		{
			try
			{
				// member 객체를 인스턴스할 경우 : 메모리에 member의 주소를 할당 
				// member가 인스턴스되거나 참조되지 않은 경우 member 주소는 null로 선언
				// 주의> if(member.Equals(null)) 은 참조된 객체가 null이면 예외를 발생시킨다.
				if (Manager == null)
				{
					Manager = new JALDETRO.UIFramework.CSVManager("MetaCodeDetail.data", "~/", Encoding.Default);
				}
				else
				{
					// On a later call the reader's stream is set back to position 0, so the query
					// starts again from the first row.
					CSVManager.Reader.BaseStream.Position = 0;
				}
			}
			catch
			{
				throw;
			}

			// Column 1 holds the code group identifier, compared exactly and case-sensitively. The
			// query is deferred: the filters below only add conditions, and no row is read until
			// ToList.
			var commonCodes = from code in Manager.Rows()
							  where code.ColumnData[1] == codeID
							  select code;

			// A null or empty higherCode skips this filter entirely rather than selecting rows
			// without a parent code; higherCodeValue below works the same way.
			if (!string.IsNullOrEmpty(higherCode))
			{
				commonCodes = from code in commonCodes
							  where code.ColumnData[4] == higherCode
							  select code;
			}
			if (!string.IsNullOrEmpty(higherCodeValue))
			{
				commonCodes = from code in commonCodes
							  where code.ColumnData[5] == higherCodeValue
							  select code;
			}
			if (usableCodeValueOnly)
			{
				// Only the exact value "Y" in column 7 counts as usable; "y" or a blank cell is
				// left out.
				commonCodes = from code in commonCodes
							  where code.ColumnData[7] == "Y"
							  select code;
			}
			IList<CommonCodeT> entities = this.ConvertEntityToPONO(commonCodes.ToList());

			return entities;
		}
		#endregion
		/// <summary>
		/// 공통코드정보를 PONO객체에 입력된 값으로 변환합니다.
		/// </summary>
		/// <param name="entities">변환할 공통코드정보가 가지고있는 entity객체 리스트</param>
		/// <returns>변환된 공통코드 리스트</returns>
		private IList<CommonCodeT> ConvertEntityToPONO(IList<CSVRow> entities)
		{
			BindingList<CommonCodeT> commonCodes = new BindingList<CommonCodeT>();
			foreach (var row in entities)
			{
				// Column 8 must be an integer string. Convert.ToInt32 throws FormatException on
				// other text and gives 0 for null.
				commonCodes.Add(new CommonCodeT(
					row.ColumnData[1],
					row.ColumnData[0],
					row.ColumnData[2],
					row.ColumnData[3],
					row.ColumnData[4],
					row.ColumnData[5],
					row.ColumnData[6],
					row.ColumnData[7],
					Convert.ToInt32(row.ColumnData[8]),
					true));
			}
			// OrderBy is stable, so entries with equal ScreenOrder keep their file order.
			IList<CommonCodeT> sortCommonCodes = commonCodes.OrderBy(c => c.ScreenOrder).ToList();
			return sortCommonCodes;
		}
	}
}
