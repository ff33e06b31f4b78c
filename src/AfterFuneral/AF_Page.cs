/*
 * Base for After Funeral pages; at Start it looks up the scene's AF_GameManager so subclasses can
 * read and set shared flags.
 */
using UnityEngine;
using UnityEngine.UI;

namespace AfterFuneral
{
    public class AF_Page: IHS_Page
    {
        protected AF_GameManager afGm;
        protected void Start()
        {
            afGm = FindObjectOfType<AF_GameManager>();
        }



    }

}
