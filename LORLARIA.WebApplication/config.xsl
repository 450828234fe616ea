<?xml version="1.0" encoding="utf-8"?>
<!-- Writes the web application's configuration projects/site/config.xml at build time: the programs'
     configuration config/config.xml (languages, cryptos, the database driver and its connection string,
     the plug-ins) with the web sections below added, so the two share one connection string.
     The web sections: the page components (assembly, namespace and class the engine creates, file the
     XSL view it renders with, bin/xsl_<file>.dll), the Ajax components (ajax.aspx) and the API
     components (api.aspx): those of part 046 and of the forum (028) with the views of xsl/, those of the school e-learning
     (047) with the compiled views of 053-062; 047's login, student, instructor and account
     components have no view in the tree; those of the site variants (049, 034, 037, 043), named with
     the variant's prefix, on 046's page views and the feedback, login and account views. Component params: FolderPage's page size, ContainerPage's map
     of a container's category value to the component it embeds ("value|component"), Rotator's image
     file under the project's folder (site/; {0} the image set's ID, {1} the image's). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="yes" encoding="utf-8" />
  <xsl:strip-space elements="*" />

  <xsl:template match="@*|node()">
    <xsl:copy><xsl:apply-templates select="@*|node()" /></xsl:copy>
  </xsl:template>

  <!-- The admin client's page components (its screens per component) stay out of the site's. -->
  <xsl:template match="/config/webpagecomponents" />

  <xsl:template match="/config">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()" />
      <webpagecomponents>
        <webpagecomponent name="StaticPage" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N310.StaticPage.WebApplication" class="StaticPage" file="c_staticpage" />
        <webpagecomponent name="FolderPage" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N310.StaticPage.WebApplication" class="FolderPage" file="c_folderpage">
          <params><param name="PageSize" value="2" /></params>
        </webpagecomponent>
        <webpagecomponent name="ContainerPage" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N310.StaticPage.WebApplication" class="ContainerPage" file="c_containerpage">
          <params><param name="Component"><value>indeks|AlphabeticalIndex</value></param></params>
        </webpagecomponent>
        <webpagecomponent name="AuthorTopStaticPage" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N310.StaticPage.WebApplication" class="AuthorTopStaticPage" file="c_authortopstaticpage" />
        <webpagecomponent name="MenuSet" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N311.MenuSet.WebApplication" class="MenuSet" file="c_menuset" />
        <webpagecomponent name="Rotator" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N312.Rotator.WebApplication" class="Rotator" file="c_rotator">
          <params><param name="ContentImg" value="img/rotator/{{0}}_{{1}}.png" /></params>
        </webpagecomponent>
        <webpagecomponent name="BreadCrumb" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N313.BreadCrumb.WebApplication" class="BreadCrumb" file="c_breadcrumb" />
        <webpagecomponent name="TopWebPages" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N315.TopWebPages.WebApplication" class="TopWebPages" file="c_topwebpages" />
        <webpagecomponent name="NewWebPages" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N316.NewWebPages.WebApplication" class="NewWebPages" file="c_newwebpages" />
        <webpagecomponent name="MainMenu" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N317.MainMenu.WebApplication" class="MainMenu" file="c_mainmenu" />
        <webpagecomponent name="WebPageTranslator" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N318.WebPageTranslator.WebApplication" class="WebPageTranslator" file="c_webpagetranslator" />
        <webpagecomponent name="AlphabeticalIndex" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N319.AlphabeticalIndex.WebApplication" class="AlphabeticalIndex" file="c_alphabeticalindex" />
        <webpagecomponent name="RelatedWebPages" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N320.RelatedWebPages.WebApplication" class="RelatedWebPages" file="c_relatedwebpages" />
        <webpagecomponent name="TableOfContents" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N321.TableOfContents.WebApplication" class="TableOfContents" file="c_tableofcontents" />
        <webpagecomponent name="Html" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N322.Html.WebApplication" class="Html" file="c_html" />
        <webpagecomponent name="ForumFolder" assembly="LORLARIA.GM.N612.Forum.WebApplication.dll" namespace="LORLARIA.GM.N612.Forum.WebApplication" class="Folder" file="c_forum_folder" />
        <webpagecomponent name="ForumFolderThreads" assembly="LORLARIA.GM.N612.Forum.WebApplication.dll" namespace="LORLARIA.GM.N612.Forum.WebApplication" class="FolderThreads" file="c_forum_folderthreads" />
        <webpagecomponent name="ForumThread" assembly="LORLARIA.GM.N612.Forum.WebApplication.dll" namespace="LORLARIA.GM.N612.Forum.WebApplication" class="Thread" file="c_forum_thread" />
        <webpagecomponent name="ForumPostViewer" assembly="LORLARIA.GM.N612.Forum.WebApplication.dll" namespace="LORLARIA.GM.N612.Forum.WebApplication" class="PostViewer" file="c_forum_postviewer" />
        <webpagecomponent name="ForumPath" assembly="LORLARIA.GM.N612.Forum.WebApplication.dll" namespace="LORLARIA.GM.N612.Forum.WebApplication" class="ForumPath" file="c_forum_path" />
        <webpagecomponent name="ForumNewThreads" assembly="LORLARIA.GM.N612.Forum.WebApplication.dll" namespace="LORLARIA.GM.N612.Forum.WebApplication" class="NewThreads" file="c_forum_newthreads" />
        <webpagecomponent name="ForumTopicViewer" assembly="LORLARIA.GM.N612.Forum.WebApplication.dll" namespace="LORLARIA.GM.N612.Forum.WebApplication" class="TopicViewer" file="c_forum_topicviewer" />
        <webpagecomponent name="ForumPopularThreads" assembly="LORLARIA.GM.N612.Forum.WebApplication.dll" namespace="LORLARIA.GM.N612.Forum.WebApplication" class="PopularThreads" file="c_forum_popularthreads" />
        <webpagecomponent name="ForumComments" assembly="LORLARIA.GM.N612.Forum.WebApplication.dll" namespace="LORLARIA.GM.N612.Forum.WebApplication" class="Comments" file="c_forum_comments" />
        <!-- Comment_Ajax reads its params (AvatarImg) among the page components' under its own name. -->
        <webpagecomponent name="Comment_Ajax" assembly="LORLARIA.GM.N612.Forum.WebApplication.dll" namespace="LORLARIA.GM.N612.Forum.WebApplication" class="Comments" file="c_forum_comments" />
        <!-- The municipalities' voting panel (040), with its views of xsl/. -->
        <webpagecomponent name="PanelGlosowania" assembly="LORLARIA.RG.N1504.WebApplication.dll" namespace="LORLARIA.RG.N1504.WebApplication" class="PanelGlosowania" file="c_panelglosowania" />
        <webpagecomponent name="Learning" assembly="LORLARIA.ZB.N1200.ELearning.WebApplication.dll" namespace="LORLARIA.ZB.N1200.ELearning.WebApplication" class="Learning" file="c_learning" />
        <webpagecomponent name="UserDetails" assembly="LORLARIA.ZB.N1200.ELearning.WebApplication.dll" namespace="LORLARIA.ZB.N1200.ELearning.WebApplication.Accounts" class="UserDetails" file="c_userdetails" />
        <webpagecomponent name="StatisticsInstructor" assembly="LORLARIA.ZB.N1200.ELearning.WebApplication.dll" namespace="LORLARIA.ZB.N1200.ELearning.WebApplication.Statistics" class="Instructor" file="c_stats_i" />
        <webpagecomponent name="StatisticsStudent" assembly="LORLARIA.ZB.N1200.ELearning.WebApplication.dll" namespace="LORLARIA.ZB.N1200.ELearning.WebApplication.Statistics" class="Student" file="c_stats_s" />
        <webpagecomponent name="Login" assembly="LORLARIA.ZB.N1200.ELearning.WebApplication.dll" namespace="LORLARIA.ZB.N1200.ELearning.WebApplication.Accounts" class="Login" />
        <webpagecomponent name="Student" assembly="LORLARIA.ZB.N1200.ELearning.WebApplication.dll" namespace="LORLARIA.ZB.N1200.ELearning.WebApplication" class="Student" />
        <webpagecomponent name="Instructor" assembly="LORLARIA.ZB.N1200.ELearning.WebApplication.dll" namespace="LORLARIA.ZB.N1200.ELearning.WebApplication" class="Instructor" />
        <webpagecomponent name="Account" assembly="LORLARIA.ZB.N1200.ELearning.WebApplication.dll" namespace="LORLARIA.ZB.N1200.ELearning.WebApplication.Accouts" class="Account" />
        <webpagecomponent name="ZB1201StaticPage" assembly="LORLARIA.ZB.N1201.BaseCMS.WebApplication.dll" namespace="LORLARIA.ZB.N1201.BaseCMS.WebApplication" class="StaticPage" file="c_staticpage" />
        <webpagecomponent name="ZB1201Folder" assembly="LORLARIA.ZB.N1201.BaseCMS.WebApplication.dll" namespace="LORLARIA.ZB.N1201.BaseCMS.WebApplication" class="Folder" file="c_folderpage" />
        <webpagecomponent name="ZB1201ContainerPage" assembly="LORLARIA.ZB.N1201.BaseCMS.WebApplication.dll" namespace="LORLARIA.ZB.N1201.BaseCMS.WebApplication" class="ContainerPage" file="c_containerpage">
          <params><param name="Component"><value>indeks|AlphabeticalIndex</value></param></params>
        </webpagecomponent>
        <webpagecomponent name="ZB1201Feedback" assembly="LORLARIA.ZB.N1201.BaseCMS.WebApplication.dll" namespace="LORLARIA.ZB.N1201.BaseCMS.WebApplication" class="Feedback" file="c_feedback" />
        <webpagecomponent name="MS1503StaticPage" assembly="LORLARIA.MS.N1503.WebApplication.dll" namespace="LORLARIA.MS.N1503.WebApplication" class="StaticPage" file="c_staticpage" />
        <webpagecomponent name="MS1503Folder" assembly="LORLARIA.MS.N1503.WebApplication.dll" namespace="LORLARIA.MS.N1503.WebApplication" class="Folder" file="c_folderpage" />
        <webpagecomponent name="MS1503Feedback" assembly="LORLARIA.MS.N1503.WebApplication.dll" namespace="LORLARIA.MS.N1503.WebApplication" class="Feedback" file="c_feedback_phone" />
        <webpagecomponent name="QO1400StaticPage" assembly="LORLARIA.QO.N1400.BaseCMS.WebApplication.dll" namespace="LORLARIA.QO.N1400.BaseCMS.WebApplication" class="StaticPage" file="c_staticpage" />
        <webpagecomponent name="QO1400Folder" assembly="LORLARIA.QO.N1400.BaseCMS.WebApplication.dll" namespace="LORLARIA.QO.N1400.BaseCMS.WebApplication" class="Folder" file="c_folderpage" />
        <webpagecomponent name="QO1400Feedback" assembly="LORLARIA.QO.N1400.BaseCMS.WebApplication.dll" namespace="LORLARIA.QO.N1400.BaseCMS.WebApplication" class="Feedback" file="c_feedback" />
        <webpagecomponent name="QO1400Login" assembly="LORLARIA.QO.N1400.BaseCMS.WebApplication.dll" namespace="LORLARIA.QO.N1400.BaseCMS.WebApplication.Customer" class="Login" file="c_login" />
        <webpagecomponent name="QO1400Account" assembly="LORLARIA.QO.N1400.BaseCMS.WebApplication.dll" namespace="LORLARIA.QO.N1400.BaseCMS.WebApplication.Customer" class="Account" file="c_account" />
        <webpagecomponent name="TL1502StaticPage" assembly="LORLARIA.TL.N1502.CydaDor.WebApplication.dll" namespace="LORLARIA.TL.N1502.CydaDor.WebApplication" class="StaticPage" file="c_staticpage" />
        <webpagecomponent name="TL1502Folder" assembly="LORLARIA.TL.N1502.CydaDor.WebApplication.dll" namespace="LORLARIA.TL.N1502.CydaDor.WebApplication" class="Folder" file="c_folderpage" />
        <webpagecomponent name="TL1502Feedback" assembly="LORLARIA.TL.N1502.CydaDor.WebApplication.dll" namespace="LORLARIA.TL.N1502.CydaDor.WebApplication" class="Feedback" file="c_feedback" />
      </webpagecomponents>
      <ajaxcomponents>
        <ajaxcomponent name="StaticPage_Ajax" assembly="LORLARIA.WA.WebApplication.dll" namespace="LORLARIA.WA.N310.StaticPage.WebApplication" class="StaticPage_Ajax" file="c_staticpage_ajax" />
        <ajaxcomponent name="Comment_Ajax" assembly="LORLARIA.GM.N612.Forum.WebApplication.dll" namespace="LORLARIA.GM.N612.Forum.WebApplication" class="Comment_Ajax" file="c_forum_comment_ajax" />
        <ajaxcomponent name="PanelGlosowania_Ajax" assembly="LORLARIA.RG.N1504.WebApplication.dll" namespace="LORLARIA.RG.N1504.WebApplication" class="PanelGlosowania_Ajax" file="c_panelglosowania_ajax" />
        <ajaxcomponent name="ELearning_Ajax" assembly="LORLARIA.ZB.N1200.ELearning.WebApplication.dll" namespace="LORLARIA.ZB.N1200.ELearning.WebApplication" class="ELearning_Ajax" file="c_ajax_elearning" />
        <ajaxcomponent name="Login_Ajax" assembly="LORLARIA.QO.N1400.BaseCMS.WebApplication.dll" namespace="LORLARIA.QO.N1400.BaseCMS.WebApplication.Customer" class="Login_Ajax" file="c_login_ajax" />
      </ajaxcomponents>
      <apicomponents>
        <apicomponent name="Login_API" assembly="LORLARIA.ZB.N1200.ELearning.WebApplication.dll" namespace="LORLARIA.ZB.N1200.ELearning.WebApplication.Accounts" class="Login_API" />
      </apicomponents>
    </xsl:copy>
  </xsl:template>
</xsl:stylesheet>
