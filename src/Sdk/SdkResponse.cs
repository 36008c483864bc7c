/*
 * Holds a response code and message.
 */
namespace lanvevio.Sdk
{
    public class SdkResponse
    {
  
        public SdkResponse()
        {
        }

        private string code;
        public string Code
        {
             get => code;
             set => code=value;
        }


        private string msg;
        public string Msg
        {
             get => msg;
             set => msg=value;
        }
		
		
		
		public bool IsSuccess()
        {
            // Code must be non-null; after trimming, only "0" counts as success, so " 0 " passes
            // and "00" fails.
            if (Code.Trim() == "0")
            {
                return true;
            }
            return false;
        }
    }
}
