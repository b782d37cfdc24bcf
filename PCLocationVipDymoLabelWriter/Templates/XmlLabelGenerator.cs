/*
 * Builds DYMO label XML as text by appending template fragments, each formatted with an element
 * number, an x position, a y position, a width, a height and a value. GenerateLabelXML lays out
 * the standard label from top to bottom: a running TOP holds the next y position,
 * NAME_ELEMENT_NUMBER numbers each text or image object, and elementCount decides whether a
 * separator line closes a group. GenerateLabelXMLKeyChain stacks single text rows for a key chain
 * label and draws no separators. Fields are found by type with FindIndex, so only the first entry
 * of each type is used, and placement follows the code's order rather than the order of the list.
 * GetImage supplies the logo as Base64 for the standard layout.
 */
using Common.Constant;
using Common.Enums;
using Common.Model;
using Common.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using PrinterField = Common.Enums.Enums.PrinterField;

namespace PCLocationVipDymoLabelWriter.Templates
{
	public static class XmlLabelGenerator
	{
		/// <summary>
		/// isPreview is only passed on to GetImage for the logo; every position below comes from
		/// the constants and the fields that are present.
		/// </summary>
		public static string GenerateLabelXML(List<PrinterValueModel> fieldList, bool isPreview)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(XmlTemplate.LabelXmlTop);

			#region field

			//HeightとWidthは実際の5倍の値にしておく(4000dpiなので)
			const int MAX_WIDTH = 3060;
			// Example: with the location header, the first row sits at 130 and the next starts
			// at 130 + 180 + 300 = 610.
			const int BASE_HEIGHT = 130;
			// WIDTH is the width of a full row, HEIGHT the base row height, and MARGIN_WIDTH the
			// fixed left x of every left-aligned object.
			const int WIDTH = 1140;
			const int HEIGHT = 180;
			const int MARGIN_WIDTH = 150;

			// Incremented after every text or image object so that each gets its own number;
			// separator lines are formatted without one and do not consume a number.
			int NAME_ELEMENT_NUMBER = 1;
			// Counts the objects placed since the last separator; a group that places nothing gets
			// no line.
			int elementCount = 0;

			//項目の開始位置を指定していく。
			int TOP = BASE_HEIGHT;

			//上ラベル (Location)
			int locationIndex = fieldList.FindIndex(o => o.Field == PrinterField.Location);
			// A logo takes the header slot and the location is not shown at the top, but still
			// appears lower down on the right.
			int logoIndex = fieldList.FindIndex(o => o.Field == PrinterField.Logo);
			// The logo takes precedence over the location header: with a logo TOP moves from 130
			// to 130 + 180 + 430 = 740, which is 130 further down than the location header leaves
			// it.
			if (logoIndex >= 0)
			{
                // The template logo is written to a fixed TMP.png in the temp folder on every
                // call, overwriting the previous copy, so GetImage always has a file to fall back
                // on.
                var fileName = System.IO.Path.GetTempPath() + "TMP.png";

                // The using block disposes the bitmap as soon as it has been saved.
                using (var img = Resource.TemplateLogo)
                    img.Save(fileName);

                // The value of the logo field is handed to GetImage as the path of a user logo.
                sb.AppendFormat(
                    XmlTemplate.ImageForDymoConnectSDKXMLObject,
                    NAME_ELEMENT_NUMBER,
                    MARGIN_WIDTH,
                    TOP,
                    WIDTH,
                    HEIGHT + 300, //大きめに設定しておかないと文字切れする
                    GetImage(isPreview, fieldList[logoIndex].Value, fileName)
                    );

                NAME_ELEMENT_NUMBER++;
                elementCount++;
                TOP = TOP + HEIGHT + 430;
            }
            else if (locationIndex >= 0)
            {
                sb.AppendFormat(
                    XmlTemplate.HeaderLabelXmlObject,
                    NAME_ELEMENT_NUMBER,
                    MARGIN_WIDTH,
                    TOP,
                    WIDTH,
                    HEIGHT + 300, //大きめに設定しておかないと文字切れする
                    fieldList[locationIndex].Value
                );
                NAME_ELEMENT_NUMBER++;
                elementCount++;

                //奇数の場合の移動のために少し足しておく
                TOP = TOP + HEIGHT + 300;
            }
            //上ラベル2 (Full name)
            int fullNameIndex = fieldList.FindIndex(o => o.Field == PrinterField.FullName);
			// A full name of 14 characters or fewer takes a single normal row; a longer one is
			// split on single spaces, each part is wrapped by CreateCDataValue, and consecutive
			// spaces produce empty parts that still count toward the branch chosen.
			if (fullNameIndex >= 0)
			{
				//文字数が14を超えて長い場合は要素を分解してスペースで並び替える
				if (fieldList[fullNameIndex].Value.Length > 14)
				{
					char[] delimiterChars = { ' ' };
					string[] strArray = fieldList[fullNameIndex].Value.Split(delimiterChars);

					for (int i = 0; i < strArray.Length; i++)
					{
						strArray[i] = XmlHandlerUtil.CreateCDataValue(strArray[i]);
					}

					// One part means a long name with no space in it; the unsplit value goes out
					// in the normal template, with a height of 180 but a TOP advance of only 140.
					if (strArray.Length == 1)
					{
						//テキストオブジェクトをXMLの階層構造で定義している
						sb.AppendFormat(
							XmlTemplate.LabelXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							HEIGHT,
							fieldList[fullNameIndex].Value
							);

						NAME_ELEMENT_NUMBER++;
						elementCount++;

						TOP = TOP + HEIGHT - 40;
					}
					else if (strArray.Length == 2)
					{
						sb.AppendFormat(
							XmlTemplate.LabelSmallXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							HEIGHT - 40,
							strArray[0]
							);

						NAME_ELEMENT_NUMBER++;
						elementCount++;

						TOP = TOP + HEIGHT - 40;

						sb.AppendFormat(
							XmlTemplate.LabelSmallXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							HEIGHT - 40,
							strArray[1]
							);

						NAME_ELEMENT_NUMBER++;
						elementCount++;

						TOP = TOP + HEIGHT - 40;
					}
					else if (strArray.Length == 3)
					{
						sb.AppendFormat(
							XmlTemplate.LabelSmallXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							HEIGHT - 40,
							string.Format("{0} {1}", strArray[0], strArray[1])
							);

						NAME_ELEMENT_NUMBER++;
						elementCount++;

						TOP = TOP + HEIGHT - 40;

						sb.AppendFormat(
							XmlTemplate.LabelSmallXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							HEIGHT - 40,
							strArray[2]
							);

						NAME_ELEMENT_NUMBER++;
						elementCount++;

						TOP = TOP + HEIGHT - 40;
					}
					else
					{
						sb.AppendFormat(
							XmlTemplate.LabelSmallXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							HEIGHT - 40,
							string.Format("{0} {1}", strArray[0], strArray[1])
							);

						NAME_ELEMENT_NUMBER++;
						elementCount++;

						TOP = TOP + HEIGHT - 40;

						sb.AppendFormat(
							XmlTemplate.LabelSmallXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							HEIGHT - 40,
							string.Format("{0} {1}", strArray[2], strArray[3])
							);

						NAME_ELEMENT_NUMBER++;
						elementCount++;

						TOP = TOP + HEIGHT - 40;
					}
				}
				else
				{
					// Short name: one row of 180 with the unwrapped value.
					sb.AppendFormat(
						XmlTemplate.LabelXmlObject,
						NAME_ELEMENT_NUMBER,
						MARGIN_WIDTH,
						TOP,
						WIDTH,
						HEIGHT,
						fieldList[fullNameIndex].Value
						);

					NAME_ELEMENT_NUMBER++;
					elementCount++;

					TOP = TOP + HEIGHT;
				}
			}

			//20059040 区切り線追加
			if (elementCount > 0)
			{
				sb.AppendFormat(
					XmlTemplate.LineXMLObject,
					MARGIN_WIDTH,      //X Axis sb.start from Left 
					(TOP - 50),        //Y Axis sb.start from Top 
					WIDTH
				);
				elementCount = 0;
				TOP = TOP + 75;
			}

			//Sticker number
			int stickerStringIndex = fieldList.FindIndex(o => o.Field == PrinterField.StickerString);
			// Sticker number and unit number each take a full-width row of 180 when present.
			if (stickerStringIndex >= 0)
			{
				sb.AppendFormat(
					XmlTemplate.LabelXmlObject,
					NAME_ELEMENT_NUMBER,
					MARGIN_WIDTH,
					TOP,
					WIDTH,
					HEIGHT,
					fieldList[stickerStringIndex].Value
					);

				NAME_ELEMENT_NUMBER++;
				elementCount++;
				TOP = TOP + HEIGHT;
			}

			//Unit number
			int unitNumberIndex = fieldList.FindIndex(o => o.Field == PrinterField.UnitNumber);
			if (unitNumberIndex >= 0)
			{
				sb.AppendFormat(
					XmlTemplate.LabelXmlObject,
					NAME_ELEMENT_NUMBER,
					MARGIN_WIDTH,
					TOP,
					WIDTH,
					HEIGHT,
					fieldList[unitNumberIndex].Value
					);

				NAME_ELEMENT_NUMBER++;
				elementCount++;
				TOP = TOP + HEIGHT;
			}

			//Make
			int makeIndex = fieldList.FindIndex(o => o.Field == PrinterField.Make);
			// Make does not advance TOP itself; the model branch or the else branch below moves it
			// once, so the pair occupies a single row.
			if (makeIndex >= 0)
			{
				// Make and model share one row, each half the width less 10, with a 20-unit
				// gap between them.
				sb.AppendFormat(
					XmlTemplate.LabelXmlObject, 
					NAME_ELEMENT_NUMBER,

					//HeightとWidthは実際の5倍の値で計算してある(4000dpiなので)
					MARGIN_WIDTH,        //Label_XAxis
					TOP,                 //Label_YAxis
					WIDTH / 2 - 10,      //Label.XWidth
					HEIGHT,              //Label.Height
					fieldList[makeIndex].Value //Make値
					);

				NAME_ELEMENT_NUMBER++;
				elementCount++;
			}

			//Model
			int modelIndex = fieldList.FindIndex(o => o.Field == PrinterField.Model);
			if (modelIndex >= 0)
			{
				// The model's x is 150 + 570 + 10 = 730, to the right of the make, with the same
				// width of 560.
				sb.AppendFormat(
					XmlTemplate.LabelRightXmlObject, 
					NAME_ELEMENT_NUMBER,
					

					MARGIN_WIDTH + WIDTH / 2 + 10,        //Label_XAxis
					TOP,                 //Label_YAxis
					WIDTH / 2 - 10,      //Label.XWidth
					HEIGHT,              //Height
					fieldList[modelIndex].Value //Model値
					);

				NAME_ELEMENT_NUMBER++;
				elementCount++;
				TOP = TOP + HEIGHT;
			}
			else if (makeIndex >= 0)
			{
				// Make alone still needs the row advance that the model branch would otherwise
				// have made.
				TOP = TOP + HEIGHT;
			}

			//20059040 区切り線追加
			if (elementCount > 0)
			{
				// Closes the sticker, unit, make and model group, and is skipped when none of them
				// was placed.
				sb.AppendFormat(
					XmlTemplate.LineXMLObject,
					MARGIN_WIDTH,      //X Axis sb.start from Left 
					(TOP - 50),        //Y Axis sb.start from Top 
					WIDTH
				);
				TOP = TOP + 75;
				elementCount = 0;
			}

			//Custom field
			int customIndex = fieldList.FindIndex(o => o.Field == PrinterField.Custom);
			if (customIndex >= 0)
			{
				//文字数が14を超えて長い場合は要素を分解してスペースで並び替える
				int eachElementWidth = HEIGHT + 60;
				// Same splitting rules as the full name, except that the single-part case prints
				// the CDATA-wrapped part and a short value is printed unwrapped; two parts move
				// TOP by 2 × 200 = 400.
				if (fieldList[customIndex].Value.Length > 14)
				{
					char[] delimiterChars = { ' ' };
					string[] strArray = fieldList[customIndex].Value.Split(delimiterChars);

					for (int i = 0; i < strArray.Length; i++)
					{
						strArray[i] = XmlHandlerUtil.CreateCDataValue(strArray[i]);
					}

					if (strArray.Length == 1)
					{
						sb.AppendFormat(
							XmlTemplate.LabelXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							eachElementWidth,
							strArray[0]
							);

                        NAME_ELEMENT_NUMBER++;
                        elementCount++;

                        TOP = TOP + eachElementWidth;
					}
					else if (strArray.Length == 2)
					{
						sb.AppendFormat(
							XmlTemplate.LabelSmallXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							eachElementWidth - 40,
							strArray[0]
							);

						NAME_ELEMENT_NUMBER++;
                        elementCount++;

                        TOP = TOP + eachElementWidth - 40;

						sb.AppendFormat(
							XmlTemplate.LabelSmallXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							eachElementWidth - 40,
							strArray[1]
							);

						NAME_ELEMENT_NUMBER++;
                        elementCount++;

                        TOP = TOP + eachElementWidth - 40;
					}
					else if (strArray.Length == 3)
					{
						sb.AppendFormat(
							XmlTemplate.LabelSmallXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							eachElementWidth - 40,
							string.Format("{0} {1}", strArray[0], strArray[1])
							);

						NAME_ELEMENT_NUMBER++;
                        elementCount++;

                        TOP = TOP + eachElementWidth - 40;

						sb.AppendFormat(
							XmlTemplate.LabelSmallXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							eachElementWidth - 40,
							strArray[2]
							);

						NAME_ELEMENT_NUMBER++;
                        elementCount++;

                        TOP = TOP + eachElementWidth - 40;
					}
					else
					{
						sb.AppendFormat(
							XmlTemplate.LabelSmallXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							eachElementWidth - 40,
							string.Format("{0} {1}", strArray[0], strArray[1])
							);

						NAME_ELEMENT_NUMBER++;
                        elementCount++;

                        TOP = TOP + eachElementWidth - 40;

						sb.AppendFormat(
							XmlTemplate.LabelSmallXmlObject,
							NAME_ELEMENT_NUMBER,
							MARGIN_WIDTH,
							TOP,
							WIDTH,
							eachElementWidth - 40,
							string.Format("{0} {1}", strArray[2], strArray[3])
							);

						NAME_ELEMENT_NUMBER++;
                        elementCount++;

                        TOP = TOP + eachElementWidth - 40;
					}
				}
				else
				{
					string aboutData = fieldList[customIndex].Value;

					sb.AppendFormat(
						XmlTemplate.LabelXmlObject,
						NAME_ELEMENT_NUMBER,
						MARGIN_WIDTH,
						TOP,
						WIDTH,
						eachElementWidth,
						aboutData
						);

					NAME_ELEMENT_NUMBER++;
                    elementCount++;

                    TOP = TOP + eachElementWidth;
				}
			}

			//Plate
			int plateIndex = fieldList.FindIndex(o => o.Field == PrinterField.Plate);
			// Plate, color and vTicket follow in that order, each as a full row of 180.
			if (plateIndex >= 0)
			{
				sb.AppendFormat(
					XmlTemplate.LabelXmlObject, 
					NAME_ELEMENT_NUMBER,
					
					MARGIN_WIDTH,        //Label_XAxis
					TOP,                 //Label_YAxis
					WIDTH,               //Label.XWidth
					HEIGHT,              //Label.Height
					fieldList[plateIndex].Value //Plate値
					);

				NAME_ELEMENT_NUMBER++;
				elementCount++;
				TOP = TOP + HEIGHT;
			}

			//Color
			int colorIndex = fieldList.FindIndex(o => o.Field == PrinterField.Color);
			if (colorIndex >= 0)
			{
				sb.AppendFormat(
					XmlTemplate.LabelXmlObject,
					NAME_ELEMENT_NUMBER,
					
					MARGIN_WIDTH,        //Label_XAxis
					TOP,                 //Label_YAxis
					WIDTH,               //Label.XWidth
					HEIGHT,              //Label.Height
					fieldList[colorIndex].Value //Color値
					);

				NAME_ELEMENT_NUMBER++;
				elementCount++;
				TOP = TOP + HEIGHT;
			}

			//vTicket
			int vTicketIndex = fieldList.FindIndex(o => o.Field == PrinterField.VTicket);
			if (vTicketIndex >= 0)
			{
				sb.AppendFormat(
					XmlTemplate.LabelXmlObject,
					NAME_ELEMENT_NUMBER,

					MARGIN_WIDTH,        //Label_XAxis
					TOP,                 //Label_YAxis
					WIDTH,               //Label.XWidth
					HEIGHT,              //Label.Height
					fieldList[vTicketIndex].Value //vTicket値
					);

				NAME_ELEMENT_NUMBER++;
				elementCount++;
				TOP = TOP + HEIGHT;
			}

			//Location (right)
			if (locationIndex >= 0)
			{
				// The location is placed on the right half at the bottom of the ID block,
				// while X starts at the midpoint plus 10.
				sb.AppendFormat(
					XmlTemplate.LabelRightXmlObject,
					NAME_ELEMENT_NUMBER,

					MARGIN_WIDTH + WIDTH / 2 + 10,        //Label_XAxis
					TOP,                 //Label_YAxis
					WIDTH / 2 - 10,      //Label.XWidth
					HEIGHT,              //Label.Height
					fieldList[locationIndex].Value //Location値
					);

				NAME_ELEMENT_NUMBER++;
				elementCount++;
				TOP = TOP + HEIGHT;
			}

			//20059040 区切り線追加
			if (elementCount > 0)
			{
				// Closes the custom, plate, color, vTicket and location group.
				sb.AppendFormat(
					XmlTemplate.LineXMLObject,
					MARGIN_WIDTH,      //X Axis sb.start from Left 
					(TOP - 50),        //Y Axis sb.start from Top 
					WIDTH
				);
				elementCount = 0;
				// Only 15 is added here because the suite number below is positioned absolutely, not from
				// TOP.
				TOP = TOP + 15;
			}

			//Suite number
			int suiteNumberIndex = fieldList.FindIndex(o => o.Field == PrinterField.SuiteNumber);
			if (suiteNumberIndex >= 0)
			{
				// The suite number is pinned near the bottom: 3060 − (180 + 440) = 2440, whatever the
				// fields above used.
				int suiteNumberTop = MAX_WIDTH - (HEIGHT + 440);
				// Uses the same header template as the location header, with a height of 500.
				sb.AppendFormat(
					XmlTemplate.HeaderLabelXmlObject,
					NAME_ELEMENT_NUMBER,

					MARGIN_WIDTH,
					suiteNumberTop,
					WIDTH,
					HEIGHT + 320,
					fieldList[suiteNumberIndex].Value
					);

				NAME_ELEMENT_NUMBER++;
				elementCount++;
				// TOP is not read again after the suite number, so this advance has no effect on the
				// output.
				TOP = TOP + suiteNumberTop;
			}

			#endregion

			// The same closing fragment also ends the key chain layout.
			sb.Append(XmlTemplate.LabelXmlBottom);

			return sb.ToString();

		}

		/// <summary>
		/// Key chain rows start at y 200, sit at x 150 and are 3000 wide; each printed row advances
		/// TOP by 200, and no separators or elementCount are involved.
		/// </summary>
		public static string GenerateLabelXMLKeyChain(List<PrinterValueModel> fieldList)
		{
			StringBuilder sb = new StringBuilder();
			//XMLの最初のお決まり
			sb.Append(XmlTemplate.LabelXmlTopKeyChain);

			#region field

			//HeightとWidthは実際の5倍の値にしておく(4000dpiなので)
			const int BASE_HEIGHT = 200;
			const int HEIGHT = 200;
			const int WIDTH = 3000;

			int NAME_ELEMENT_NUMBER = 1;
			int WIDTH_MARGIN = 150;

			//項目の開始位置を指定していく。
			int TOP = BASE_HEIGHT;
			//LEFTは動的に変わる可能性があるので、MARGIN_WIDTHで固定ではなく、変数化しておく

			#region Header
			int twoElementIndex = fieldList.FindIndex(o => o.Field == PrinterField.Make);
			//ラベル
			if (twoElementIndex >= 0)
			{
				// The make is the large header line; TOP then advances 200 + 220 = 420.
				sb.AppendFormat(
					XmlTemplate.HeaderLabelXmlObject,
					NAME_ELEMENT_NUMBER,

					//左マージン
					WIDTH_MARGIN,
					TOP,
					WIDTH,
					HEIGHT + 180,
					fieldList[twoElementIndex].Value
				);
				TOP = TOP + HEIGHT + 220;
				NAME_ELEMENT_NUMBER++;
			}
			#endregion

			// twoElementIndex is reused for each field in turn, so every block has to read it
			// right after it is assigned.
			twoElementIndex = fieldList.FindIndex(o => o.Field == PrinterField.StickerString);
			// Sticker number and model come after the make header, so with no make this row starts
			// at 200 instead of 420.
			int modelIndex = fieldList.FindIndex(o => o.Field == PrinterField.Model);
			// Sticker number and model share one row as "sticker / model"; either alone takes the row by
			// itself.
			if (twoElementIndex >= 0 && modelIndex >= 0)
			{
				sb.AppendFormat(
					XmlTemplate.LabelXmlObjectKeyChain,
					NAME_ELEMENT_NUMBER,

					//左マージン
					WIDTH_MARGIN,
					TOP,
					WIDTH,
					HEIGHT,
					fieldList[twoElementIndex].Value + " / " + fieldList[modelIndex].Value
				);
				NAME_ELEMENT_NUMBER++;
				TOP = TOP + HEIGHT;
			}
			else if (twoElementIndex >= 0 && modelIndex < 0)
			{
				sb.AppendFormat(
					XmlTemplate.LabelXmlObjectKeyChain,
					NAME_ELEMENT_NUMBER,

					//左マージン
					WIDTH_MARGIN,
					TOP,
					WIDTH,
					HEIGHT,
					fieldList[twoElementIndex].Value
				);
				NAME_ELEMENT_NUMBER++;
				TOP = TOP + HEIGHT;
			}
			else if (twoElementIndex < 0 && modelIndex >= 0)
			{
				sb.AppendFormat(
					XmlTemplate.LabelXmlObjectKeyChain,
					NAME_ELEMENT_NUMBER,

					//左マージン
					WIDTH_MARGIN,
					TOP,
					WIDTH,
					HEIGHT,
					fieldList[modelIndex].Value
				);
				NAME_ELEMENT_NUMBER++;
				TOP = TOP + HEIGHT;
			}

			//22か所まで出力できる
			//しかし、ミリ表記では足りない可能性があるので、6cmで出力している
			twoElementIndex = fieldList.FindIndex(o => o.Field == PrinterField.FullName);
			int nameIndex = fieldList.FindIndex(o => o.Field == PrinterField.Name);
			int spotIndex = fieldList.FindIndex(o => o.Field == PrinterField.Spot);
			// The name's initial follows the full name only when a non-empty name is in the list.
			if (twoElementIndex >= 0 && spotIndex >= 0)
			{
				// Example: full name "Alpha Beta", name "Gamma" and spot "12" give "Alpha Beta, G
				// (12)" at height 200; a full name of 16 to 22 characters drops the height to 150,
				// and one longer than 22 is also cut to its first 22 characters before the initial
				// and spot are appended.
				string initial = nameIndex >= 0 && fieldList[nameIndex].Value.Length > 0 ? ", " + fieldList[nameIndex].Value.Substring(0, 1) : "";
				//6cmで足りるはずなので、要素が15より長いかモニタリングしておく
				if (fieldList[twoElementIndex].Value.Length > 22)
					sb.AppendFormat(
					XmlTemplate.LabelXmlObjectKeyChain,
					NAME_ELEMENT_NUMBER,

					//左マージン
					WIDTH_MARGIN,
					TOP,
					WIDTH,
					HEIGHT - 50,
					fieldList[twoElementIndex].Value.Substring(0, 22) + initial + " (" + fieldList[spotIndex].Value + ")"
				);

				else if (fieldList[twoElementIndex].Value.Length > 15)
					sb.AppendFormat(
					XmlTemplate.LabelXmlObjectKeyChain,
					NAME_ELEMENT_NUMBER,

					//左マージン
					WIDTH_MARGIN,
					TOP,
					WIDTH,
					HEIGHT - 50,
					fieldList[twoElementIndex].Value + initial + " (" + fieldList[spotIndex].Value + ")"
				);

				else
					sb.AppendFormat(
					XmlTemplate.LabelXmlObjectKeyChain,
					NAME_ELEMENT_NUMBER,

					//左マージン
					WIDTH_MARGIN,
					TOP,
					WIDTH,
					HEIGHT,
					fieldList[twoElementIndex].Value + initial + " (" + fieldList[spotIndex].Value + ")"
				);
				NAME_ELEMENT_NUMBER++;
				TOP = TOP + HEIGHT;
			}
			else if (twoElementIndex >= 0 && spotIndex < 0)
			{
				// Without a spot, neither the spot nor the name's initial is printed.
				sb.AppendFormat(
					XmlTemplate.LabelXmlObjectKeyChain,
					NAME_ELEMENT_NUMBER,

					//左マージン
					WIDTH_MARGIN,
					TOP,
					WIDTH,
					HEIGHT,
					fieldList[twoElementIndex].Value
				);
				NAME_ELEMENT_NUMBER++;
				TOP = TOP + HEIGHT;
			}
			else if (twoElementIndex < 0 && spotIndex >= 0)
			{
				// Without a full name only the spot is printed, in parentheses with
				// a leading space.
				sb.AppendFormat(
					XmlTemplate.LabelXmlObjectKeyChain,
					NAME_ELEMENT_NUMBER,

					//左マージン
					WIDTH_MARGIN,
					TOP,
					WIDTH,
					HEIGHT,
					" (" + fieldList[spotIndex].Value + ")"
				);
				NAME_ELEMENT_NUMBER++;
				TOP = TOP + HEIGHT;
			}

			twoElementIndex = fieldList.FindIndex(o => o.Field == PrinterField.ValidTo);
			// ValidTo is the last row when it is present, placed directly below whichever rows
			// came before it.
			if (twoElementIndex >= 0)
			{
				sb.AppendFormat(
					XmlTemplate.LabelXmlObjectKeyChain,
					NAME_ELEMENT_NUMBER,

					//左マージン
					WIDTH_MARGIN,
					TOP,
					WIDTH,
					HEIGHT,
					fieldList[twoElementIndex].Value
				);
				NAME_ELEMENT_NUMBER++;
				TOP = TOP + HEIGHT;
			}

			#endregion
			//XMLの最後のお決まり
			sb.Append(XmlTemplate.LabelXmlBottom);

			return sb.ToString();

		}

		/// <summary>
		/// 保存してあるuserLogoPathがあれば読み込み、なければtemplateLogoPathを読み込んでBase64で返す
		/// </summary>
		private static string GetImage(bool isPreview, string userLogoPath, string templateLogoPath)
		{
			// A user logo path that does not exist falls back to the template file; the bytes are
			// sent as Base64 inside the XML.
			//アップロードしていなかったらTEMPLATEから読み込む
			byte[] previewImage = File.Exists(userLogoPath) ? File.ReadAllBytes(userLogoPath) : File.ReadAllBytes(templateLogoPath);
			//ImageからBase64への変換だと印刷時にpngファイルが保存されるときに同じファイル名だと
			//PNG形式ではないというのでエラーになる
			return Convert.ToBase64String(previewImage);
		}
	}
}
