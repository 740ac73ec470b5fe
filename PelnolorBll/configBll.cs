/*
 * Forwards site-settings calls to one configDal and ties insert, modify and getInfo to
 * gum.GumCitySite.cityid. checkIfexist instead takes the city id from its caller, so it can test a
 * site other than the current one.
 */
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 网站参数（当前城市站）
    /// </summary>
    public class configBll
    {
        private configDal cfgDal = new configDal();

        /// <summary>
        /// 添加当前城市站的网站参数
        /// </summary>
        public int insert(configMdl cfgmdl)
        {
            // insert writes the current city id into cfgmdl itself, so the caller's object is
            // changed and any cityid it held is overwritten. modify passes the id separately and
            // leaves the model as given.
            cfgmdl.cityid = gum.GumCitySite.cityid;
            return cfgDal.insert(cfgmdl);
        }

        /// <summary>
        /// 修改当前城市站的网站参数
        /// </summary>
        public int modify(configMdl cfgmdl)
        {
            return cfgDal.Modify(cfgmdl, gum.GumCitySite.cityid);
        }

        /// <summary>
        /// 某城市站的网站参数是否已存在（大于0为存在）
        /// </summary>
        public int checkIfexist(int cityid)
        {
            return cfgDal.checkIfexist(cityid);
        }

        /// <summary>
        /// 获取当前城市站的网站参数
        /// </summary>
        public configMdl getInfo()
        {
            return cfgDal.getInfo(gum.GumCitySite.cityid);
        }
    }
}
