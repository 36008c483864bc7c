/*
 * Drives the full-package label printing step of picking. Scanning a printer string of the form
 * address,port starts a print. Label text is fetched from PickingDal and its bytes are sent over a
 * TCP socket, and each page that is sent is reported back to the service. GetContent must run
 * before ReqUpPrint, because it sets pickingIds to the label numbers of the page just fetched,
 * which ReqUpPrint then submits. A run that succeeds enables the finish button and calls its
 * handler, which records the print count and opens the success form. A run that fails clears the
 * scan box for another scan.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.BL;
using lanvevio.Core;
using lanvevio.Dal;
using lanvevio.Sdk.RspModel;
namespace lanvevio.Control.Picking
{
	/// <summary>
	/// <b>描  述：</b>拣货>整包标签打印<br />
	/// </summary>
	public partial class frm_PrintFCLLabel : System.Windows.Forms.Form
	{
		bool IsRunning = false; //防止重新打印
		bool IsPrint = false;
		bool IsOnlyOnePage = false; //一页打印
		/// <summary>
		/// Page size for each fetch in the all-pages mode; the page count is also derived from it
		/// and the task's label total.
		/// </summary>
		int pageSizeDefault = 10;
		/// <summary>
		/// Each print pass clears this. Only a failed printer connection sets it.
		/// </summary>
		bool IsException = false;
		/// <summary>
		/// Comma-joined label numbers of the most recently fetched page. A failed fetch leaves the
		/// previous value in place.
		/// </summary>
		string pickingIds = string.Empty;

		/// <summary>
		/// 构造
		/// </summary>
		public frm_PrintFCLLabel()
		{
			InitializeComponent();
		}

		private void txtPrintBar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Enter)
			{ //如果用户按了回车键
				// Trimmed scan text; an empty scan is ignored, so pressing Enter on a blank box
				// does nothing.
				string printer = this.txtPrintBar.Text.Trim();
				if (string.IsNullOrEmpty(printer))
				{
					return;
				}
				Print(this.txtPrintBar.Text.Trim());
			}
		}

		private bool BeginPrintData(string ip, int port, string content)
		{
			// The bytes depend on the system's default code page, so the label text reaches the
			// printer in that encoding.
			byte[] data = System.Text.Encoding.Default.GetBytes(content);

			Socket socket = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
			try
			{
				labMessage.Text = "正在连接打印机!";
				// A bad address throws here and counts as a failed connection.
				System.Net.IPAddress address = System.Net.IPAddress.Parse(ip);
				System.Net.IPEndPoint endPoint = new System.Net.IPEndPoint(address, port);
				socket.Connect(endPoint);
			}
			catch (Exception)
			{//连接打印机失败
				socket.Close();
				// Only this connection failure sets IsException; a failed send below returns false
				// without setting it.
				this.IsException = true;
				labMessage.Text = "连接打印机失败!";
				OnFaild();
				return false;
			}
			labMessage.Text = "等待打印!";
			try
			{
				//发送打印数据给打印机
				socket.Send(data);
				//关闭当前通讯
				socket.Close();
			}
			catch (Exception)
			{
				labMessage.Text = "发送打印数据失败!";
				OnFaild();
				return false;
			}
			finally
			{//防止意外，再次确认当前套接字已经关闭，若还为关闭则强制关闭
				if (socket != null && socket.Connected)
					socket.Close();
			}
			return true;
		}

		/// <summary>
		/// 打印条码
		/// </summary>
		/// <param name="barCode">条码</param>
		private void Print(string barCode)
		{
			string ip = "";
			int port = 9100;
			// The scan must contain exactly one comma: an address part and a port part. No comma,
			// or more than one, is rejected and the box is cleared.
			var ipStrArry = barCode.Split(',');
			if (ipStrArry.Length < 2 || ipStrArry.Length > 2)
			{
				labMessage.Text = "打印机不正确";
				this.txtPrintBar.Text = "";
				this.txtPrintBar.Focus();
				return;
			}
			ip = ipStrArry[0];
			try
			{
				// A port part that does not parse, such as "abc", keeps the default 9100.
				port = Convert.ToInt32( ipStrArry[1]);
			}
			catch (Exception)
			{
				port = 9100;
			}

			labMessage.Text = "正在打印";

			bool result = false;
			// btnEdit_Click sets the mode. In one-page mode a single fetch is made with page index
			// 0 and size 1; otherwise all pages are fetched at pageSizeDefault.
			if (IsOnlyOnePage)
			{//一页打印
				result = GetOnePaperLabels(ip, port);
			}
			else
			{

				result = GetPaperLabels(ip, port);
			}

			if (result)
			{
				labMessage.Text = "打印成功";
				this.btn_Ok.Enabled = true;
				// Called directly with null arguments; the handler only checks btn_Ok.Enabled,
				// which was just set to true, so it goes on to record the print count.
				btn_Ok_Click(null, null);
			}
			else
			{
				labMessage.Text = "打印失败!";
				this.txtPrintBar.Text = "";
				this.txtPrintBar.Focus();
			}


		}

		/// <summary>
		/// 获取单页标签
		/// </summary>
		/// <param name="ip"></param>
		/// <param name="port"></param>
		/// <returns></returns>
		private bool GetOnePaperLabels(string ip, int port)
		{
			try
			{
				IsException = false;
				bool printed = false;

				// Only one fetch and one send are made here, with no second try, unlike the paged
				// path.
				string labelContent = GetContent(0, 1);
				if (!string.IsNullOrEmpty(labelContent))
				{
					if (BeginPrintData(ip, port, labelContent))
					{
						// Runs after GetContent so that pickingIds holds the label numbers of the
						// label just sent.
						ReqUpPrint(this.pickingIds);
						printed = true;
					}
				}
				else
				{

				}
				// A label that did not come back or was not sent fails the print.
				if (IsException || !printed)
				{
					return false;
				}

			}
			catch (Exception)
			{
				IsException = true;
				return false;
			}
			return true;
		}

		/// <summary>
		/// 获取下单张标签
		/// </summary>
		/// <param name="ip"></param>
		/// <param name="port"></param>
		/// <returns></returns>
		private bool GetPaperLabels(string ip, int port)
		{
			// Pages are numbered from 1 up to the count GetPagesCount returns for the label total
			// and page size.
			int total = GConfig.CurrentTask.ResultData.LabelsCount;
			int count = UnitConvert.GetPagesCount(total, pageSizeDefault);
			for (int i = 1; i <= count; i++)
			{ //一页页打印
				// Cleared per page, so the check below reflects only this page's attempts.
				IsException = false;
				bool printed = false;
				// Each page is tried at most twice and is fetched again before each try. A page
				// that is not sent on either try fails the run.
				for (int j = 0; j < 2; j++)
				{  //失败再试一次，成功即停止
					//获取内容
					string labelContent = GetContent(i, pageSizeDefault);
					if (!string.IsNullOrEmpty(labelContent))
					{
						if (BeginPrintData(ip, port, labelContent))
						{
							ReqUpPrint(this.pickingIds);
							printed = true;
							break;
						}
					}
					else
					{

					}
				}
				if (IsException || !printed)
				{
					return false;
				}
			}
			return true;
		}


		/// <summary>
		///  请求补打接口
		/// </summary>
		/// <param name="printIds">标签号列表</param>
		private void ReqUpPrint(string printIds)
		{

			// Up to three attempts. An exception or an unsuccessful response moves on to the next
			// attempt. If all three fail, the method returns quietly and the print run still
			// counts as successful.
			int loop = 0;
			while (loop < 3)
			{
				try
				{
					ResVoidResult rsp = PickingDal.UpdatePrintInfo(new Sdk.ReqModel.ReqBitPrint()
					{
						CompanyId = GConfig.CompanyId,
						PickerId = GConfig.UserInfo.UserId,
						PickingId = printIds,
						PickingNo = GConfig.CurrentTaskModel.PickingNo,
						ReqTime = "",
						Sign = "",
						Version = ""
					});
					if (rsp.IsSuccess())
					{
						return;
					}
				}
				catch (Exception)
				{ }

				loop++;

			}

		}

		/// <summary>
		/// 获取打印内容
		/// </summary>
		/// <param name="pageIndex">页码</param>
		/// <param name="pageSize">页大小</param>
		/// <returns></returns>
		string GetContent(int pageIndex, int pageSize)
		{
			string result = string.Empty;
			var rsp = GetLabs(pageIndex, pageSize);
			StringBuilder sb = new StringBuilder();
			// If the fetch fails, an empty string is returned, and the callers fail the print.
			if (rsp.IsSuccess())
			{
				// Concatenates the PrintStr of each returned label in order, so one socket send
				// carries the whole page.
				foreach (var item in rsp.ResultData)
				{
					sb.Append(item.PrintStr);
				}
				try
				{
					// For labels with LabNo "A1" and "A2" this gives "A1,A2".
					this.pickingIds = string.Join(",", rsp.ResultData.Select(p => p.LabNo).ToArray());
				}
				catch (Exception)
				{
					this.pickingIds = string.Empty;
				}
				result = sb.ToString();
			}
			return result;
		}

		private void OnFaild()
		{
			// Resets the controls so the user can rescan or go back after a failure.
			btn_Back.Enabled = true;

			this.txtPrintBar.Text = "";
			this.txtPrintBar.Focus();
			IsRunning = false;
		}

		private void mySocket_Notify(NotifyEvents notifyEvent, string eventMessage, object data)
		{
			// Each event shows its message in labMessage with a prefix. Connected also sets
			// IsPrint, while Disconnected and unlisted events leave the label unchanged.
			switch (notifyEvent)
			{
				// 收到数据 
				case NotifyEvents.DataReceived:
					this.labMessage.Text = "接受到数据:" + eventMessage;
					break;
				// 已连接 
				case NotifyEvents.Connected:
					this.IsPrint = true;
					this.labMessage.Text = "打印完成:" + eventMessage;
					break;
				// 连接服务器出错
				case NotifyEvents.ConnectError:
					this.labMessage.Text = "打印失败:" + eventMessage;
					break;
				// 已断开连接 
				case NotifyEvents.Disconnected:
					break;
				// 发送数据出错 
				case NotifyEvents.SendError:
					this.labMessage.Text = "发送数据错误" + eventMessage;
					break;
				case NotifyEvents.OtherError:
					this.labMessage.Text = "其他错误:" + eventMessage;

					break;
				default:
					break;
			}

		}



		/// 完成按钮
		/// Parameters：sender
		/// 参数sender:按钮
		/// Returns:void
		/// 返回值：   无
		private void btn_Ok_Click(object sender, EventArgs e)
		{

			// Guards against a second submit: the button is disabled before the request and
			// re-enabled only if the request fails.
			if (!btn_Ok.Enabled)
			{ //如果禁用
				return;
			}
			btn_Ok.Enabled = false;
			var rsp = PickingDal.UpdatePrintNum(new Sdk.ReqModel.ReqPickSuccess()
			{

				OptId = GConfig.UserInfo.UserId,
				Version = "1.0",
				Sign = "",
				ReqTime = "",
				PickerId = GConfig.UserInfo.UserId ,
				CompanyId = GConfig.CompanyId ,
				PickingNo = GConfig.CurrentTaskModel.PickingNo
			});

			if (rsp.IsSuccess())
			{
				frm_PickingSuccess frmNext = new frm_PickingSuccess();
				frmNext.Show();
				this.Close();
			}
			else
			{
				YFMessage.ShowMessage("提示", rsp.Msg);
				btn_Ok.Enabled = true;
			}
		} //完成按钮

		///  取消按钮
		/// Parameters：sender, e
		/// 参数sender:按钮
		/// 参数e:参数
		private void btn_Back_Click(object sender, EventArgs e)
		{
			if (!btn_Back.Enabled)
			{ //如果禁用
				return;
			}
			// Back is refused while IsRunning is set; OnFaild clears it.
			if (IsRunning)
			{
				return;
			}
			frm_PickingTaskGet_mu frmNext = new frm_PickingTaskGet_mu();

			frmNext.Show();
			this.Close();
		} //取消按钮



		/// 按键事件
		/// Parameters：sender, e
		/// 参数sender:FRM
		/// 参数e:参数
		private void frm_PrintFCLLabel_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so Escape reaches this handler even while the scan box has focus.
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				btn_Back_Click(null, null);
			}
			else if (e.KeyCode == Keys.F3)
			{
			}
		} //按键事件


		/// 窗体加载
		/// Parameters：sender, e
		/// 参数sender:窗体
		/// 参数e:参数
		private void frm_PrintFCLLabel_Load(object sender, EventArgs e)
		{//窗体加载
			this.label1.Text = "扫码打印机";
			this.txtPrintBar.Text = "";
			this.txtPrintBar.Focus();
			// Shows the task's label total; btnEdit_Click restores this text when leaving one-page
			// mode.
			this.labText.Text = "共" + GConfig.CurrentTask.ResultData.LabelsCount + "张";
			this.label1.Text = "扫码打印机";
			this.labTaskBillNo.Text = "任务编码:" + GConfig.CurrentTaskModel.BillNo;
		} //窗体加载

		private Sdk.RspModel.ResPrintLabel GetLabs(int pageIndex, int pageSize)
		{
			// Requests one page of labels for the current picking number; pageIndex and pageSize
			// pass straight through to the request.
			return PickingDal.GetPrintZX(new Sdk.ReqModel.ReqPrintLabel()
			{
				CompanyId = GConfig.CompanyId,
				OptId = GConfig.UserInfo.UserId,
				ReqNo = GConfig.CurrentTaskModel.PickingNo,
				PageIndex = pageIndex,
				PageSize = pageSize,
				Sign = ""
			});
		}

		/// <summary>
		/// 是否一页打印
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			// Toggles between one-page and all-pages mode. The button text names the mode the next
			// click switches to, and the scan box is cleared either way.
			if (!IsOnlyOnePage)
			{
				this.btnEdit.Text = "全部打印";
				this.labMessage.Text = "请扫码打印机打印只打印第一张！";
				IsOnlyOnePage = true;
			}
			else
			{
				this.btnEdit.Text = "打一张";
				this.labMessage.Text = "请扫码打印机!";
				this.labText.Text = "共" + GConfig.CurrentTask.ResultData.LabelsCount + "张";

				IsOnlyOnePage = false;
			}
			this.txtPrintBar.Text = "";
			this.txtPrintBar.Focus();
		}

	}//类末尾
} //命名空间末尾
